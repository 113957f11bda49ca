// Stand-in for Microsoft Word's application object (the automation server "Word.Application"): it opens .docx files and exports
// them to PDF by handing them to LibreOffice (`libreoffice --headless --convert-to pdf`).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Starts the stand-in and hands out its application object as the interop interface the caller names (its <c>_Application</c>).
    /// Calls reach the stand-in by member name, as a COM client's calls reach Word through its dispatch interface; a member
    /// the stand-in lacks throws <see cref="NotSupportedException"/>.
    /// </summary>
    public static class WordApplication
    {
        public static TApplication Start<TApplication>() where TApplication : class
        {
            return (TApplication)new Dispatch(typeof(TApplication), new Application()).GetTransparentProxy();
        }

        /// <summary>Passes each call on the interface to the target's method of the same name, which takes the call's arguments.</summary>
        private class Dispatch : RealProxy
        {
            private readonly object _target;

            public Dispatch(Type interfaceType, object target) : base(interfaceType)
            {
                _target = target;
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                var method = _target.GetType().GetMethod(call.MethodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(object[]) }, null);
                if (method == null)
                {
                    return new ReturnMessage(new NotSupportedException("The Word stand-in has no " + call.MethodName + "."), call);
                }
                object result;
                try
                {
                    result = method.Invoke(_target, new object[] { call.Args });
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
                var returnType = ((MethodInfo)call.MethodBase).ReturnType;
                if (result != null && returnType.IsInterface && !returnType.IsInstanceOfType(result))
                {
                    result = new Dispatch(returnType, result).GetTransparentProxy();
                }
                return new ReturnMessage(result, call.Args, call.ArgCount, call.LogicalCallContext, call);
            }
        }

        /// <summary>The application: its documents, visibility and quitting.</summary>
        private class Application
        {
            private readonly Documents _documents = new Documents();
            private bool _visible;

            private object get_Name(object[] args) => "Word (LibreOffice)";

            private object get_Documents(object[] args) => _documents;

            private object get_Visible(object[] args) => _visible;

            private object set_Visible(object[] args) => _visible = (bool)args[0];

            /// <summary>Closes every open document without saving.</summary>
            private object Quit(object[] args)
            {
                _documents.CloseAll();
                return null;
            }
        }

        /// <summary>The open documents.</summary>
        private class Documents
        {
            private readonly List<Document> _open = new List<Document>();

            /// <summary>Open(FileName, …): the further arguments (read-only, passwords, …) change nothing here.</summary>
            private object Open(object[] args)
            {
                string fileName = (string)args[0];
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException("The document was not found.", fileName);
                }
                var document = new Document(fileName, this);
                _open.Add(document);
                return document;
            }

            internal void Remove(Document document) => _open.Remove(document);

            internal void CloseAll() => _open.Clear();
        }

        /// <summary>One open document.</summary>
        private class Document
        {
            private const int wdExportFormatPDF = 17;

            private readonly string _fileName;
            private readonly Documents _owner;

            public Document(string fileName, Documents owner)
            {
                _fileName = fileName;
                _owner = owner;
            }

            private object get_Name(object[] args) => Path.GetFileName(_fileName);

            /// <summary>ExportAsFixedFormat(OutputFileName, ExportFormat, …): PDF only; the layout options are LibreOffice's.</summary>
            private object ExportAsFixedFormat(object[] args)
            {
                string output = (string)args[0];
                if (Convert.ToInt32(args[1]) != wdExportFormatPDF)
                {
                    throw new NotSupportedException("The Word stand-in exports PDF only.");
                }
                string folder = Path.Combine(Path.GetTempPath(), "word-export-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                try
                {
                    // A profile of its own keeps the conversion apart from a LibreOffice the user has open.
                    string profile = new Uri(Path.Combine(Path.GetTempPath(), "word-standin-profile")).AbsoluteUri;
                    var start = new ProcessStartInfo("libreoffice",
                        $"-env:UserInstallation={profile} --headless --convert-to pdf --outdir \"{folder}\" \"{_fileName}\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        CreateNoWindow = true,
                    };
                    using (var process = Process.Start(start))
                    {
                        string messages = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                        process.WaitForExit();
                        string pdf = Path.Combine(folder, Path.GetFileNameWithoutExtension(_fileName) + ".pdf");
                        if (!File.Exists(pdf))
                        {
                            throw new IOException("LibreOffice did not export the document: " + messages);
                        }
                        File.Copy(pdf, output, true);
                    }
                }
                finally
                {
                    Directory.Delete(folder, true);
                }
                return null;
            }

            /// <summary>Close(SaveChanges, …): the stand-in never changes the file, so there is nothing to save.</summary>
            private object Close(object[] args)
            {
                _owner.Remove(this);
                return null;
            }
        }
    }
}
