namespace RalveLia.Data.SettingsProvider.Common
{
    using ValraLin.Data.Settings;
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// The product, the company that sells it and the support desk, as the subscription check
    /// last gave them (their Index values); stored in the Common section.
    /// </summary>
    public class Software
    {
        public ProductSettings Product { get; set; } = new ProductSettings();

        public CompanySettings Company { get; set; } = new CompanySettings();

        public SupportSettings Support { get; set; } = new SupportSettings();

        [DefaultValue("")]
        public string ReportFooter { get; set; } = string.Empty;

        public bool FooterIncludeDate { get; set; }

        /// <summary>
        /// The version of the running program, never stored.
        /// </summary>
        [JsonIgnore]
        public string Version => typeof(Software).Assembly.GetName().Version.ToString();

        public void Save() => DataAdapter.Save(this, "Common");

        public static Software Load() => DataAdapter.Load<Software>("Common");

        public class ProductSettings
        {
            public int Index { get; set; }

            [DefaultValue("RalveLia")]
            public string Name { get; set; } = "RalveLia";
        }

        public class CompanySettings
        {
            public int Index { get; set; }

            [DefaultValue("")]
            public string Telephone { get; set; } = string.Empty;

            [DefaultValue("")]
            public string Email { get; set; } = string.Empty;

            [DefaultValue("")]
            public string ScotEidKey { get; set; } = string.Empty;
        }

        public class SupportSettings
        {
            public int Index { get; set; }

            [DefaultValue("")]
            public string Telephone { get; set; } = string.Empty;

            [DefaultValue("")]
            public string Email { get; set; } = string.Empty;
        }
    }
}
