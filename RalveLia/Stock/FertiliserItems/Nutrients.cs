using System.Collections.Generic;
using System;
using System.Linq;
using ValraLin;
using RalveLia.Data.Land;

namespace RalveLia.Stock.FertiliserItems {
    // -------------------------------------------------------------------

    /// <summary>
    /// Nutrient
    /// </summary>
    public class Nutrients {

	public Nutrients() {
	    // Starts with an empty exclusion list, so UpdateApplications can call Contains on it
	    // without a null check; every nutrient value starts at zero.
	    NoUpdate = new List<int>();
	    ProductId = -1;
	    Nitrogen = 0;
	    Phosphate = 0;
	    Potash = 0;
	    Calcium = 0;
	    Magnesium = 0;
	    Sulfur = 0;
	    Boron = 0;
	    Copper = 0;
	    Chlorine = 0;
	    Iron = 0;
	    Manganese = 0;
	    Molybdenum = 0;
	    Sodium = 0;
	    Zinc = 0;
	}

	/// <summary>
	/// Operation ids whose fertiliser records UpdateApplications leaves untouched; a repeated id
	/// has no extra effect.
	/// </summary>
	public List<int> NoUpdate { get; set; }
	public int ProductId { get; set; }

	public decimal Nitrogen { get; set; }
	public decimal Phosphate { get; set; }
	public decimal Potash { get; set; }
	public decimal Calcium { get; set; }
	public decimal Magnesium { get; set; }
	public decimal Sulfur { get; set; }
	public decimal Boron { get; set; }
	public decimal Copper { get; set; }
	public decimal Chlorine { get; set; }
	public decimal Iron { get; set; }
	public decimal Manganese { get; set; }
	public decimal Molybdenum { get; set; }
	public decimal Sodium { get; set; }
	public decimal Zinc { get; set; }


	/// <summary>
	/// Copies this object's nitrogen, phosphate, potash, calcium, magnesium and sulfur values onto
	/// each fertiliser record loaded for ProductId.
	/// </summary>
	public void UpdateApplications() {
	    // Records whose OperationId appears in NoUpdate are skipped; when NoUpdate is empty, every
	    // loaded record is changed.
	    foreach ( Fert i in FertFactory.LoadProductId( ProductId ).Where( item => !NoUpdate.Contains( item.OperationId ) )) {
		i.NitrogenContent = Nitrogen;
		i.PhosphateContent = Phosphate;
		i.PotashContent = Potash;
		i.CalciumContent = Calcium;
		i.MagnesiumContent = Magnesium;
		i.SulfurContent = Sulfur;
		// Update is called once per record, after all six content fields are assigned.
		i.Update();
	    }
	}
    }
}
