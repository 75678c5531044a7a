namespace RalveLia.Land.HarvestItems
{
    partial class frmEditHarvest : ValraLin.Forms.EditTabForm
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddOperation;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPerformedBy;
        private ValraLin.Controls.Editors.DateEditor dtpCultivation;
        private Infragistics.Win.Misc.UltraLabel lblPerformedBy;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private Infragistics.Win.Misc.UltraLabel lblOperation;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numFixedCost;
        private ValraLin.Controls.NumberEditors.QuantityEditor numWetWeight;
        private ValraLin.Controls.NumberEditors.QuantityEditor numDryWeight;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.NumberEditors.NumberEditor numSalePrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.Editors.DateEditor dtpSaleDate;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddPurchaser;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DropDowns.MiniDropDown ddWetWeight;
        private ValraLin.Controls.DropDowns.MiniDropDown ddDryWeight;
        private ValraLin.Controls.DropDowns.MiniDropDown ddSalePrice;
    }
}
