/*
 * Confirms and deletes a set of products on a BackgroundWorker. If any product's Qty differs from
 * its PurchaseQty, the dialog lists those products and sets no Yes text. Otherwise the Save click
 * starts the worker. closeResult stays Cancel until the worker finishes without error, and
 * OnFormClosing copies it into DialogResult.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Printing;
using ValraLin.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Stock;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Stock.Enums;

namespace RalveLia.Stock.ProductItems
{
    public partial class frmDeleteProduct : EditForm
    {
        private readonly List<Product> deleteList;
        private readonly string productType;
        private System.Windows.Forms.DialogResult closeResult;

        public frmDeleteProduct(IEnumerable<Product> toDelete)
        {
            InitializeComponent();

            deleteList = toDelete.ToList();

            // The header noun is the shared product type, singular or plural by count, or
            // "Product" or "Products" when the types are mixed. toDelete must hold at least one
            // product, because First() throws on an empty list.
            productType = deleteList.All(item => item.ProductType == deleteList.First().ProductType)
                ? deleteList.Count == 1 ? Enums.ProductType.ToString(deleteList.First().ProductType) : Enums.ProductType.ToPlural(deleteList.First().ProductType)
                : deleteList.Count == 1 ? "Product" : "Products";

            SetHeader("Delete " + productType);

            if (deleteList.Any(item => item.PurchaseQty != item.Qty))
            {
                // At most five changed products are named. Names over 30 characters are shortened
                // with Truncate(30) plus an ellipsis. For example, seven changed products list
                // five names and then "et al.".
                var productNames = deleteList.Where(item => item.PurchaseQty != item.Qty).Select(item => item.ProductName.Length > 30 ? $"{item.ProductName.Truncate(30)}…" : item.ProductName).Take(5).ToList();
                if (deleteList.Count(item => item.PurchaseQty != item.Qty) > 5) productNames.Add("et al.");

                lblConfirmation.Value = Properties.Resources.DeleteProductUsed.Replace("[PRODUCTS]", string.Join("<br/>", productNames));
                lblConfirmation.Appearance.BackColor = Color.FromArgb(255, 255, 160);

                hdrConfirmation.Title = "Delete";
                // SaveText is cleared instead of set to "Yes", and Cancel reads "Close".
                SaveText = string.Empty;
                CancelText = "Close";
            }
            else
            {
                lblConfirmation.Value = Properties.Resources.DeleteProductConfirm.Replace("[QTY]", $"{deleteList.Count} {productType}");
                lblConfirmation.Appearance.BackColor = ColourCache.C1Background;

                hdrConfirmation.Title = "Confirmation";
                SaveText = "Yes";
                CancelText = "No";
            }

            closeResult = System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the worker runs, so the open transaction is not cut off
            // mid-loop.
            if (taskWorker.IsBusy)
            {
                e.Cancel = true;
                return;
            }

            DialogResult = closeResult;
        }


        #region Methods

        protected override void OnSaveClick(EventArgs e)
        {
            // The IsBusy check matters because RunWorkerAsync throws if the worker is already
            // running, for example on a second click.
            if (!taskWorker.IsBusy) taskWorker.RunWorkerAsync();
        }

        #endregion

        #region Background process

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status =$"Deleting {productType}";
            SaveText = string.Empty;
            CancelText = string.Empty;

            // ProgressStart takes the product count and ProgressOne advances once per deleted
            // product. All deletes share one connection opened with Open(true), and it is
            // committed once after the loop. A throw from any DeleteAndUpdate skips Commit and
            // reaches RunWorkerCompleted as e.Error.
            ProgressStart(deleteList.Count);

            using (PhsConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);

                foreach (Product product in deleteList)
                {
                    product.DeleteAndUpdate();
                    ProgressOne();
                }

                c.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error, closeResult stays Cancel, so closing the dialog returns Cancel.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // Only a successful run sets OK, which OnFormClosing then passes on as the dialog
            // result.
            closeResult = System.Windows.Forms.DialogResult.OK;

            SetAcceptButton(false);
            ProgressComplete($"Successfully Deleted {deleteList.Count} {productType}", "Close");
        }

        #endregion
    }
}
