/*
 * Formats a grid's first band: HaulierType gets a value list from HaulierType.ValuePairs(true),
 * and each of the nine Is* flag columns gets a check mark value list and centred text. Every
 * column is looked up by name in band 0, so each named column must exist there.
 */
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using RalveLia.Data.Contacts.Enums;
using Infragistics.Win;

namespace RalveLia.GridFormat.Contacts
{
    public static class Person
    {
        public static void Load(ValraLin.Grid.CyvirenGrid grid)
        {
            //get band
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            //set value lists
            band.Columns["HaulierType"].CreateValueList(HaulierType.ValuePairs(true));
            // The flag columns are set up one by one. A new flag column has to be added both here
            // and in the alignment block below, or it ends up without either the check mark list
            // or the centring.
            band.Columns["IsHaulier"].CreateCheckMarkValueList();
            band.Columns["IsVet"].CreateCheckMarkValueList();
            band.Columns["IsLivestockPurchaser"].CreateCheckMarkValueList();
            band.Columns["IsLivestockSupplier"].CreateCheckMarkValueList();
            band.Columns["IsArablePurchaser"].CreateCheckMarkValueList();
            band.Columns["IsProductSupplier"].CreateCheckMarkValueList();
            band.Columns["IsContractor"].CreateCheckMarkValueList();
            band.Columns["IsStaff"].CreateCheckMarkValueList();
            band.Columns["IsAgronomist"].CreateCheckMarkValueList();

            //set alignments
            band.Columns["IsHaulier"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsVet"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsLivestockPurchaser"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsLivestockSupplier"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsArablePurchaser"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsProductSupplier"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsContractor"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsStaff"].CellAppearance.TextHAlign = HAlign.Center;
            band.Columns["IsAgronomist"].CellAppearance.TextHAlign = HAlign.Center;
        }
    }
}
