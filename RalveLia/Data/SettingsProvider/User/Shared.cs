/*
 * Keeps one user's settings shared across areas: a list of premise type codes, a wizard page flag
 * and the colours of an action-count legend. Load and Save go through DataAdapter with the user
 * folder and current profile id, and the nested settings objects are stored inside the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ValraLin.Data.Legend;
using ValraLin.Data.Settings;

namespace RalveLia.Data.SettingsProvider.User
{
    public class Shared
    {
        /// <summary>
        /// Codes are separated by '|', unlike the comma-separated list kept in the land settings.
        /// </summary>
        [DefaultValue("AH|CC|CL|MRK|SG|SH")]
        public string PremiseTypes { get; set; } = "AH|CC|CL|MRK|SG|SH";

        public WizardPageSettings WizardPage { get; set; } = new WizardPageSettings();

        /// <summary>
        /// Initialized so that ToLegend can be called on a new Shared without a null check.
        /// </summary>
        public ActionLegendSettings ActionLegend { get; set; } = new ActionLegendSettings();
        
        public void Save()
        {
            DataAdapter.Save(this, Folders.UserFolderName, Globals.Profile.Id);
        }

        public static Shared Load()
        {
            return DataAdapter.Load<Shared>(Folders.UserFolderName, Globals.Profile.Id);
        }

        public class WizardPageSettings
        {
            [DefaultValue(true)]
            public bool LocationNotes { get; set; } = true;
        }

        public class ActionLegendSettings
        {
            /// <summary>
            /// Builds a new list on each call from the current colour properties, so a changed
            /// colour appears on the next call. The six items map counts 0 to 4, and a final item 5
            /// that its label marks as five or more.
            /// </summary>
            public List<LegendItem> ToLegend()
            {
                return new List<LegendItem>
                {
                    new LegendItem(0, @"No Actions Performed", ColourZero),
                    new LegendItem(1, @"1 Action", ColourOne),
                    new LegendItem(2, @"2 Actions", ColourTwo),
                    new LegendItem(3, @"3 Actions", ColourThree),
                    new LegendItem(4, @"4 Actions", ColourFour),
                    new LegendItem(5, @"5+ Actions", ColourFive)
                };
            }

            /// <summary>
            /// Colour defaults are "r, g, b" strings parsed by the Color type converter. From
            /// ColourOne to ColourFive, red and green drop by 40 at each step (160, 120, 80, 40, 0)
            /// while blue stays at 255, so the shade deepens toward pure blue as the count rises.
            /// </summary>
            [DefaultValue(typeof(Color), "255, 255, 255")]
            public Color ColourZero { get; set; } = Color.White;

            [DefaultValue(typeof(Color), "160, 160, 255")]
            public Color ColourOne { get; set; } = Color.FromArgb(160, 160, 255);

            [DefaultValue(typeof(Color), "120, 120, 255")]
            public Color ColourTwo { get; set; } = Color.FromArgb(120, 120, 255);

            [DefaultValue(typeof(Color), "80, 80, 255")]
            public Color ColourThree { get; set; } = Color.FromArgb(80, 80, 255);

            [DefaultValue(typeof(Color), "40, 40, 255")]
            public Color ColourFour { get; set; } = Color.FromArgb(40, 40, 255);

            [DefaultValue(typeof(Color), "0, 0, 255")]
            public Color ColourFive { get; set; } = Color.FromArgb(0, 0, 255);
        }
    }
}
