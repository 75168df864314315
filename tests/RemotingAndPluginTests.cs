/*
 * Starts the remoting server's entry point and checks that its TCP channel accepts a connection.
 * It also drives the Silverlight-style App through PluginHost, checking that startup sets MainPage
 * as root and that an unhandled error is reported as handled in an ErrorWindow.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows;
using WCFRegistration;
using Xunit;

public class RemotingAndPluginTests
{
    [Fact]
    public void RemoteServerOpensItsConfiguredChannel()
    {
        var input = Console.In;
        // One empty line is given as console input, so a line read by the server's Main returns at
        // once.
        Console.SetIn(new StringReader(Environment.NewLine));
        try { typeof(Dorbevel.ProCSharp.Remoting.Program).Assembly.EntryPoint.Invoke(null, null); }
        finally { Console.SetIn(input); }
        // Single also asserts that exactly one TCP channel was registered.
        var channel = ChannelServices.RegisteredChannels.OfType<TcpChannel>().Single();
        try
        {
            using (var client = new TcpClient("localhost", 8086))
                Assert.True(client.Connected);
        }
        finally
        {
            // Unregistering frees port 8086 even when the connection assertion fails.
            ChannelServices.UnregisterChannel(channel);
        }
    }

    [Fact]
    public void StartShowsMainPage()
    {
        var app = new App();
        PluginHost.Start(app);
        Assert.IsType<MainPage>(app.RootVisual);
    }

    [Fact]
    public void UnhandledErrorIsHandledAndShownInAnErrorWindow()
    {
        var app = new App();
        // True means the App set Handled in its UnhandledException handler.
        Assert.True(PluginHost.ReportUnhandledException(app, new InvalidOperationException("service down")));
        // The error window is the most recent one that PluginHost recorded as shown.
        var window = Assert.IsType<ErrorWindow>(PluginHost.ShownWindows.Last());
        Assert.Equal("service down", window.Content);
    }
}
