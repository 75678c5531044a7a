using System.ComponentModel;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.WebServices.Cts;

namespace RalveLia.Common.Cattle.Cts
{
    /// <summary>
    /// Picks one of the saved CTWS logins, listed by holding number. CredentialId is -1 while none
    /// is picked.
    /// </summary>
    public class CtwsDropDown : UltraComboEditor
    {
        public CtwsDropDown()
        {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            foreach (CtsCredential item in CtsCredentialFactory.LoadAll())
                Items.Add(item.CredentialId, item.FormattedHoldingNumber);
        }

        public bool Empty => Value == null;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CredentialId
        {
            get => Value == null ? -1 : (int)Value;
            set => Value = value;
        }

        public CtsCredential SelectedCredentials() => Empty ? null : CtsCredentialFactory.Load(CredentialId);

        public void SelectIfOnlyOne()
        {
            if (Items.Count == 1) Value = Items.First().DataValue;
        }
    }
}
