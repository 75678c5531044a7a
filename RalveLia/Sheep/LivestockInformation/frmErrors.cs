using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Interfaces;
using ValraLin.Forms;

namespace RalveLia.Sheep.LivestockInformation
{
    /// <summary>
    /// Lists the errors, then the warnings, that Livestock Information returned for a request.
    /// </summary>
    public class frmErrors : EditForm
    {
        public frmErrors(ILiResultResponse response)
        {
            SetHeader("Livestock Information Messages");
            SaveText = "";
            CancelText = "Close";
            Width = 640;
            Height = 400;
            var grid = new ValraLin.Grid.CyvirenGrid { Dock = DockStyle.Fill };
            Controls.Add(grid);
            grid.BringToFront();
            grid.DataSource = (response.Errors ?? new()).Select(item => new { Type = "Error", item.Code, item.Message })
                .Concat((response.Warnings ?? new()).Select(item => new { Type = "Warning", item.Code, item.Message })).ToList();
        }
    }
}
