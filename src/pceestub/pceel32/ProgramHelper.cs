/*
 * Loads gateway settings from pcee.json next to the executable and returns them only when their
 * recorded version matches this assembly's version.
 */
using System;
using System.IO;
using System.Text.Json;

namespace Fentetia.Pcee.Common
{
    public static class ProgramHelper
    {
        public static FentetiaGateway InitializeAndVerifyVersion()
        {
            // Throws if pcee.json is missing or cannot be deserialized.
            var gateway = JsonSerializer.Deserialize<FentetiaGateway>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "pcee.json")));
            var version = typeof(ProgramHelper).Assembly.GetName().Version.ToString();
            if (gateway.FentetiaVersion == version)
            {
                return gateway;
            }
            Console.Error.WriteLine("PCEE " + gateway.FentetiaVersion + " is installed; this is " + version);
            // Callers must check for null on a version mismatch.
            return null;
        }
    }

    public class FentetiaGateway : IDisposable
    {
        public string FentetiaVersion { get; set; }
        public string FentetiaSelectorAppCommand { get; set; }
        public string FentetiaProfileEditorCommand { get; set; }

        /// <summary>
        /// Holds no resources, so disposing does nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
