using System;
using System.ComponentModel;
using Newtonsoft.Json;
using ValraLin.Data;
using ValraLin.Data.Settings;

namespace RalveLia.Data.Membership
{
    /// <summary>
    /// The user's membership login and what the membership service last returned for it, kept in
    /// the encrypted Common settings. A new file holds no components and no expiry, so nothing is
    /// enabled until a successful subscription check has stored the server's answer.
    /// </summary>
    public class Credentials : IDisposable
    {
        private const int Cattle = 1;
        private const int Sheep = 2;
        private const int Land = 4;
        private const int Medicine = 8;
        private const int WebServices = 16;
        private const int Nvz = 32;

        [DefaultValue("")]
        public string Username { get; set; } = string.Empty;

        [DefaultValue("")]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Set once the membership service has accepted this login.
        /// </summary>
        [DefaultValue(false)]
        public bool Active { get; set; }

        [DefaultValue(typeof(DateTime), "1900-01-01")]
        public DateTime SubscriptionExpiry { get; set; } = Constants.BLANK_DATE;

        [DefaultValue(0)]
        public int SubscriptionPeriod { get; set; }

        /// <summary>
        /// The components of the subscription as flags, as the membership service returns them.
        /// </summary>
        [DefaultValue(0)]
        public int Components { get; set; }

        [DefaultValue(false)]
        public bool IsDemo { get; set; }

        [DefaultValue(false)]
        public bool TestMode { get; set; }

        [JsonIgnore]
        public bool IsCattleEnabled => IsEnabled(Cattle);

        [JsonIgnore]
        public bool IsSheepEnabled => IsEnabled(Sheep);

        [JsonIgnore]
        public bool IsLandEnabled => IsEnabled(Land);

        [JsonIgnore]
        public bool IsMedicineEnabled => IsEnabled(Medicine);

        [JsonIgnore]
        public bool IsWebServicesEnabled => IsEnabled(WebServices);

        [JsonIgnore]
        public bool IsNvzEnabled => IsEnabled(Nvz);

        private bool IsEnabled(int component) => Active && (Components & component) == component;

        public void Save() => DataAdapter.Encrypt(this, "Common");

        public static Credentials Load() => DataAdapter.Decrypt<Credentials>("Common");

        public void Dispose()
        {
        }
    }
}
