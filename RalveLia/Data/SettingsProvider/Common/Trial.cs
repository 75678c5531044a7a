/*
 * Keeps the details entered for a trial, namely business, holding, contact and address fields, a
 * user id and a promo code, under the "Common" key. Every property is a string that starts empty
 * through its initializer, matching its attribute, so a new instance has no null fields. Save and
 * Load go straight through DataAdapter.
 */
namespace RalveLia.Data.SettingsProvider.Common
{
    using System.ComponentModel;
    using ValraLin.Data.Settings;

    public class Trial
    {

        [DefaultValue("")]
        public string BusinessName { get; set; } = string.Empty;

        [DefaultValue("")]
        public string HoldingNumber { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Forename { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Surname { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Address1 { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Address2 { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Address3 { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Address4 { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Address5 { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Postcode { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Telephone { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Email { get; set; } = string.Empty;

        [DefaultValue("")]
        public string CtsUserId { get; set; } = string.Empty;

        [DefaultValue("")]
        public string PromoCode { get; set; } = string.Empty;

        /// <summary>
        /// Save and Load use the same "Common" key as the other Common settings classes.
        /// </summary>
        public void Save() => DataAdapter.Save(this, "Common");

        public static Trial Load() => DataAdapter.Load<Trial>("Common");
    }
}
