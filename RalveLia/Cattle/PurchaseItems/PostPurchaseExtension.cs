/*
 * Wraps a Purchase as an editable copy. The constructor copies the editable fields from the
 * purchase and its Animal. Identity properties read straight through to the purchase. Commit
 * writes the edited values back and returns the same Purchase. Price, Weight and PricePerKg stay
 * linked: changing price or weight recomputes the per-kg figure, and changing the per-kg figure
 * recomputes the price.
 */
using System;
using RalveLia.Data.Cattle;
using ValraLin.Data.Eartag;

namespace RalveLia.Cattle.PurchaseItems
{
public class PostPurchaseExtension
{
    private decimal price;
    private decimal weight;
    private decimal pricePerKg;
    private readonly Purchase purchase;
        
    public PostPurchaseExtension(Purchase purchase)
    {
        this.purchase = purchase;
        Initialise();
        CalcPricePerKg();
    }

    public int AnimalId => purchase.AnimalId;
    public string Eartag => purchase.Eartag;
    public string EartagNumber => purchase.EartagNumberNoCheckDigit;
    public string ManagementTag => purchase.ManagementTag;
    public DateTime DateOfBirth => purchase.DateOfBirth;
    public int CattleStatus => purchase.CattleStatus;
    public string Breed => purchase.Breed;
    public string GeneticDam => purchase.GeneticDam;
    public int AssuranceScheme { get; set; }
    public string Sire { get; set; }
    public int PreviousOwner { get; set; }
    public decimal Temperature { get; set; }
    
    public decimal Price
    {
        get => price;
        set
        {
            price = value;
            CalcPricePerKg();
        }
    }

    public decimal Weight
    {
        get => weight;
        set
        {
            weight = value;
            CalcPricePerKg();
        }
    }

    public decimal PricePerKg
    {
        get => pricePerKg;
        set
        {
            pricePerKg = value;
            CalcPrice();
        }
    }
        
    private void CalcPricePerKg()
    {
        // Zero weight gives a per-kg price of 0 rather than dividing by zero; for example, a price
        // of 500 at weight 240 gives 2.0833, stored as 2.08.
        pricePerKg = weight == 0 ? 0 : Math.Round(price / weight, 2, MidpointRounding.AwayFromZero);
    }

    private void CalcPrice()
    {
        // Because both results are rounded, a round trip can drift: 2.08 per kg at weight 240
        // gives 499.20, not the original 500.
        price = Math.Round(weight * pricePerKg, 2, MidpointRounding.AwayFromZero);
    }
        
    private void Initialise()
    {
        AssuranceScheme = purchase.Animal.AssuranceScheme;
        Sire = purchase.Animal.Sire;
        PreviousOwner = purchase.PreviousOwner;
        Temperature = purchase.Temperature;
        Price = purchase.Price;
        Weight = purchase.Weight;
        CalcPricePerKg();
    }

    public Purchase Commit()
    {
        purchase.Animal.AssuranceScheme = AssuranceScheme;
        // The sire tag is upper-cased and passed through TagParser, and the parsed Wysiwyg form is
        // what gets stored, not the raw text.
        purchase.Animal.Sire = TagParser.ParseTag(Sire.ToUpper()).Wysiwyg;
        purchase.PreviousOwner = PreviousOwner;
        purchase.Temperature = Temperature;
        purchase.Price = Price;
        purchase.Weight = Weight;
        return purchase;
    }

    public Purchase GetPurchase()
    {
        return purchase;
    }
}
}
