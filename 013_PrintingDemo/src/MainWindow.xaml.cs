/*
 * Prints the window's canvas: first through a print dialog if the user confirms it, then, in every
 * case, to the local default queue. That second job starts from the queue's default ticket,
 * enables each option only where the queue reports support, and writes the canvas as XPS.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Printing;
using System.Windows;
using System.Windows.Xps;

namespace PrintingDemo
{
    public partial class MainWindow : Window
    {


        public MainWindow()
        {
            InitializeComponent();
        }

        private void OnPrint(object sender, RoutedEventArgs e)
        {
             PrintDialog myPrintDialog = new PrintDialog();

             if (myPrintDialog.ShowDialog() == true)
                myPrintDialog.PrintVisual(canvas1, "Print Demo");


            using LocalPrintServer myPrintServer = new LocalPrintServer();
            using PrintQueue myPrintQueue = myPrintServer.DefaultPrintQueue;
            PrintTicket myPrintTicket = myPrintQueue.DefaultPrintTicket;
            // Capabilities are queried against this ticket, so the checks below reflect what the
            // queue supports from its defaults.
            PrintCapabilities myPrintCapabilities = myPrintQueue.GetPrintCapabilities(myPrintTicket);

             if (myPrintCapabilities.DuplexingCapability.Contains(Duplexing.TwoSidedLongEdge))
                 myPrintTicket.Duplexing = Duplexing.TwoSidedLongEdge;

             if (myPrintCapabilities.InputBinCapability.Contains(InputBin.AutoSelect))
                 myPrintTicket.InputBin = InputBin.AutoSelect;

             // Strictly greater: a queue whose maximum is exactly 3 keeps its default copy count.
             if (myPrintCapabilities.MaxCopyCount > 3)
                 myPrintTicket.CopyCount = 3;

             if (myPrintCapabilities.PageOrientationCapability.Contains(PageOrientation.Landscape))
                 myPrintTicket.PageOrientation = PageOrientation.Landscape;

             if (myPrintCapabilities.PagesPerSheetCapability.Contains(2))
                 myPrintTicket.PagesPerSheet = 2;

             if (myPrintCapabilities.StaplingCapability.Contains(Stapling.StapleBottomLeft))
                 myPrintTicket.Stapling = Stapling.StapleBottomLeft;


            // Targets the default queue, not any printer chosen in the dialog above.
            XpsDocumentWriter xpsdw = PrintQueue.CreateXpsDocumentWriter(myPrintQueue);

            xpsdw.Write(canvas1, myPrintTicket);
        }


}
}
