namespace XamlStaticHelperNamespace {
    using System;
    
    
    internal class _XamlStaticHelper {
        
        private static System.WeakReference schemaContextField;
        
        private static System.Collections.Generic.IList<System.Reflection.Assembly> assemblyListField;
        
        internal static System.Xaml.XamlSchemaContext SchemaContext {
            get {
                System.Xaml.XamlSchemaContext schemaContext = null;
                if ((schemaContextField != null)) {
                    schemaContext = ((System.Xaml.XamlSchemaContext)(schemaContextField.Target));
                    if ((schemaContext != null)) {
                        return schemaContext;
                    }
                }
                if ((AssemblyList.Count > 0)) {
                    schemaContext = new System.Xaml.XamlSchemaContext(AssemblyList);
                }
                else {
                    schemaContext = new System.Xaml.XamlSchemaContext();
                }
                schemaContextField = new System.WeakReference(schemaContext);
                return schemaContext;
            }
        }
        
        internal static System.Collections.Generic.IList<System.Reflection.Assembly> AssemblyList {
            get {
                if ((assemblyListField == null)) {
                    assemblyListField = LoadAssemblies();
                }
                return assemblyListField;
            }
        }

        private static System.Collections.Generic.IList<System.Reflection.Assembly> LoadAssemblies() {
            System.Collections.Generic.IList<System.Reflection.Assembly> assemblies = new System.Collections.Generic.List<System.Reflection.Assembly>();
            assemblies.Add(Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"));
            assemblies.Add(Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("PromptService, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
            assemblies.Add(Load("SharedInterfaces, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
            assemblies.Add(Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35"));
            assemblies.Add(Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"));
            assemblies.Add(System.Reflection.Assembly.GetExecutingAssembly());
            return assemblies;
        }

        private static System.Reflection.Assembly Load(string assemblyNameVal) {
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(assemblyNameVal);
            byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
            System.Reflection.Assembly assembly = null;
            bool exception = false;
            try {
                assembly = System.Reflection.Assembly.Load(assemblyName.FullName);
            }
            catch (System.Exception ) {
                exception = true;
            }
            if ((exception || (assembly == null))) {
                System.Reflection.AssemblyName partialAssemblyName = new System.Reflection.AssemblyName(assemblyName.Name);
                if ((publicKeyToken != null)) {
                    partialAssemblyName.SetPublicKeyToken(publicKeyToken);
                }
                assembly = System.Reflection.Assembly.Load(partialAssemblyName);
            }
            return assembly;
        }
    }
}

namespace PickDemo {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Runtime;
    using System.Xml.Serialization;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.Reflection;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.CSharp.Activities;
    using System.Xaml;
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExpenseClaims : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        public ExpenseClaims() {
            this.InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(ExpenseClaims).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xamlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try {
                System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xamlReader, context, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ExpenseClaims));
                writer = new System.Xaml.XamlObjectWriter(context, writerSettings);
                System.Xaml.XamlServices.Transform(reader, writer);
            }
            finally {
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((writer != null)) {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            string[] resourceNames = typeof(ExpenseClaims).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                string resourceName = resourceNames[i];
                if ((resourceName.Contains(".ExpenseClaims.g.xaml") || resourceName.Equals("ExpenseClaims.g.xaml"))) {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}
