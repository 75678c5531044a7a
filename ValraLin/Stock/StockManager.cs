/*
 * Allocates a requested amount across stocked products, oldest purchase first, converting between
 * each product's purchase unit and the caller's unit through Data.Units.Convert. Use deducts stock
 * for real and returns Usage records. Predict runs the same walk without touching Qty and writes
 * only each product's Remaining, which PredicationRemaining then totals. AvailableQty and
 * AvailableDoses sum the Qty of products flagged Use, and FinalProduct reports which product the
 * walk would stop on. All methods share the one products list, so Remaining values set by Predict
 * persist until the next Predict call.
 */
using ValraLin.Stock;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ValraLin.Stock {
    public class StockManager {
        private BindingList<IProduct> products;

        public StockManager(BindingList<IProduct> products) {
            this.products = products;
        }

        public BindingList<IProduct> Products {
            get {
                return products;
            }
            set  {
                products = value;
            }
        }

        /// <summary>
        /// Walks products by ascending PurchaseDate, skipping those not flagged Use or with zero
        /// Qty. A product holding less than what is still needed is emptied whole; the first one
        /// that covers the rest gives only that rest and ends the loop. Example: 30 needed from
        /// products of 10 and 50 in the caller's unit gives usages of 10 and 20, leaving the second
        /// product with 30.
        /// </summary>
        public List<Usage> Use(decimal amount, int unit) {
            List<Usage> result = new List<Usage>();
            decimal remaining = amount;
            foreach (var product in products.OrderBy(item => item.PurchaseDate)) {
                if (product.Use && product.Qty != 0) {
                    decimal size = Data.Units.Convert(product.PurchaseUnit, product.Qty, unit);
                    if (size < remaining) {
                        result.Add(new Usage(product, size));
                        // The deduction is converted back into the product's purchase unit because
                        // Qty is stored in that unit, not in the caller's.
                        product.Qty -= Data.Units.Convert(unit, size, product.PurchaseUnit);
                        remaining -= size;
                    } else {
                        product.Qty -= Data.Units.Convert(unit, remaining, product.PurchaseUnit);
                        result.Add(new Usage(product, remaining));
                        break;
                    }
                }
            }

            // This is thrown only when no product contributed anything; an amount that is only
            // partly covered still returns its usages.
            if (result.Count == 0)
                throw new Exception("Unable to assign dosages required");

            return result;
        }

        public List<IProduct> Predict(decimal amount, int unit) {
            var result = new List<IProduct>();

            // Every product is reset, including those not flagged Use, so Remaining from an
            // earlier prediction does not carry over.
            foreach (var product in products)
                product.Remaining = product.Qty;

            decimal remaining = amount;
            foreach (var product in products.OrderBy(item => item.PurchaseDate)) {
                if (product.Use && product.Qty != 0) {
                    decimal size = Data.Units.Convert(product.PurchaseUnit, product.Qty, unit);
                    if (size < remaining) {
                        product.Remaining = 0;
                        remaining -= size;
                        result.Add(product);
                    } else {
                        // Remaining is kept in the product's purchase unit, matching Qty, which is
                        // why the rest is converted back before subtracting.
                        product.Remaining = product.Qty - Data.Units.Convert(unit, remaining, product.PurchaseUnit);
                        result.Add(product);
                        return result;
                    }
                }
            }

            return result;
        }

        public decimal PredicationRemaining(int unit) {
            return products.Where(item => item.Use).Sum(item => Data.Units.Convert(item.PurchaseUnit, item.Remaining, unit));
        }

        public decimal AvailableQty(int unit) {
            return products.Where(item => item.Use).Sum(item => Data.Units.Convert(item.PurchaseUnit, item.Qty, unit));
        }

        /// <summary>
        /// Returns the whole number of doses the usable stock covers, rounding down. A zero dose
        /// returns 0 instead of dividing by zero. Example: 95 available at a dose of 10 gives 9.
        /// </summary>
        public int AvailableDoses(decimal dose, int unit) {
            if (dose == 0)
                return 0;
            return Convert.ToInt32(Math.Floor(AvailableQty(unit) / dose));
        }

        /// <summary>
        /// Runs the same walk as Use without changing stock. Because the test is strictly less
        /// than, a product that exactly covers the rest is returned. Returns null when the usable
        /// products together hold less than amount or none qualify.
        /// </summary>
        public IProduct FinalProduct(decimal amount, int unit) {
            decimal remaining = amount;
            foreach (var product in products.OrderBy(item => item.PurchaseDate)) {
                if (product.Use && product.Qty != 0) {
                    decimal size = Data.Units.Convert(product.PurchaseUnit, product.Qty, unit);
                    if (size < remaining)
                        remaining -= size;
                    else
                        return product;
                }
            }
            return null;
        }

        public void Update() {
            foreach (var product in products)
                product.Update();
        }
    }

    /// <summary>
    /// Records how much of one product an allocation took, in the unit passed to StockManager.Use.
    /// </summary>
    public class Usage {
        private IProduct product;
        private decimal qty;

        public Usage(IProduct product, decimal qty) {
            this.product = product;
            this.qty = qty;
        }

        public IProduct Product {
            get {
                return product;
            }
            set {
                product = value;
            }
        }

        public decimal Qty {
            get {
                return qty;
            }
            set {
                qty = value;
            }
        }
    }
}
