using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Medical
{
    /// <summary>
    /// Builds the right-click grid menu of a medical listing screen (add, view/edit, delete,
    /// grid setup and the screen's own report tools), as the stock listing screens lay it out.
    /// </summary>
    internal static class ListingMenu
    {
        /// <param name="tools">Key and caption of each extra tool, in pairs.</param>
        public static UltraToolbarsManager Create(Form form, IContainer components, System.Type baseType, string noun, params string[] tools)
        {
            var toolbars = new UltraToolbarsManager(components) { DesignerFlags = 1, DockWithinContainer = form, DockWithinContainerBaseType = baseType, MdiMergeable = false, ShowFullMenusDelay = 500 };
            var grid = new PopupMenuTool("GridMenu");
            toolbars.Tools.Add(grid);
            Add(toolbars, grid, "EditItem", "View/Edit " + noun + "...").SharedProps.AppearancesSmall.Appearance = new Infragistics.Win.Appearance { FontData = { BoldAsString = "True" } };
            Add(toolbars, grid, "AddItem", "Add " + noun + "...");
            Add(toolbars, grid, "DeleteItem", "Delete " + noun + "...");
            for (int i = 0; i + 1 < tools.Length; i += 2)
                Add(toolbars, grid, tools[i], tools[i + 1]).InstanceProps.IsFirstInGroup = i == 0;
            Add(toolbars, grid, "GridSetup", "Grid Setup...").InstanceProps.IsFirstInGroup = true;
            var top = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = toolbars, Dock = DockStyle.Top, Name = "_Listing_Toolbars_Dock_Area_Top" };
            form.Controls.Add(top);
            return toolbars;
        }

        private static ToolBase Add(UltraToolbarsManager toolbars, PopupMenuTool menu, string key, string caption)
        {
            var tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            toolbars.Tools.Add(tool);
            return menu.Tools.AddTool(key);
        }
    }
}
