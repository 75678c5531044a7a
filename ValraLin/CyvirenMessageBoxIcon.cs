using ValraLin.Controls;
using System.Windows.Forms;

namespace ValraLin
{
    /// <summary>
    /// Icon choices for the product's own message box; Complete has no standard Windows Forms
    /// counterpart.
    /// </summary>
    public enum CyvirenMessageBoxIcon
    {
        Error,
        Information,
        Question,
        Warning,
        Complete,
        // Other names the screens use for the same icons.
        Info = Information,
        WhatIf = Question,
        OK = Complete,
        Tick = Complete,
        Accept = Complete,
        Approve = Complete
    }
}
