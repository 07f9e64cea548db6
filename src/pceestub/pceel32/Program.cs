/*
 * Launches external programs named by a gateway that a version-checking initialization call
 * returns, choosing which ones to start by whether each command string is empty.
 */
using System;
using System.Diagnostics;

namespace Pcee.Launcher
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The gateway is disposed when this block is left, and a null gateway means neither
            // program starts.
            using (var fentetiaGateway = Fentetia.Pcee.Common.ProgramHelper.InitializeAndVerifyVersion())
            {
                if (fentetiaGateway != null)
                {
                    var selectorCommand = fentetiaGateway.FentetiaSelectorAppCommand;
                    var editorCommand = fentetiaGateway.FentetiaProfileEditorCommand;

                    if (!string.IsNullOrEmpty(editorCommand))
                    {
                        Process.Start(editorCommand);
                        // When started alongside the editor, the selector gets -autostart; when
                        // started alone, it gets no arguments.
                        if (!string.IsNullOrEmpty(selectorCommand))
                        {
                            Process.Start(selectorCommand, "-autostart");
                        }
                    }
                    else if (!string.IsNullOrEmpty(selectorCommand))
                    {
                        Process.Start(selectorCommand);
                    }
                }
            }
        }
    }
}
