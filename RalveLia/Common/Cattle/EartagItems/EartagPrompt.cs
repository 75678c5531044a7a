using Infragistics.Win.Misc;

namespace RalveLia.Common.Cattle.EartagItems
{
    /// <summary>
    /// The caption beside a cattle eartag editor; clicking it moves to the editor it names.
    /// </summary>
    public class EartagPrompt : UltraLabel
    {
        public EartagEditor EartagEditor { get; set; }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            EartagEditor?.Focus();
        }
    }
}
