namespace ProviderTelvoLio
{
    /// <summary>
    /// The add-in's stored settings: trace level name, user name and password.
    /// </summary>
    public class ConfigurationAddIn
    {
        public string TraceLevel { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
