using System;
using System.Windows;
using ProviderTelvoLio;

namespace Example
{
    /// <summary>
    /// Does the host's part: opens the options window on a configuration.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            ConfigurationAddIn configurationAddIn = new ConfigurationAddIn { TraceLevel = "Info", UserName = "user", Password = "secret" };
            new Application().Run(new Option(configurationAddIn));
        }
    }
}
