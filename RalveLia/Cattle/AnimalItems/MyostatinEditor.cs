/*
 * Shows twelve myostatin inputs in three rows and packs their results into one semicolon-separated
 * string of mutation:value pairs, or unpacks such a string back into them. Both the Value getter
 * and AlleleCount read from Inputs and skip any input left blank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;

namespace RalveLia.Cattle.AnimalItems
{
    public partial class MyostatinEditor : UserControl
    {
        #region Constructor
        public MyostatinEditor()
        {
            InitializeComponent();
        }
        #endregion
        #region Properties
        /// <summary>
        /// The order is row by row, left to right, as laid out on screen, so the pairs in Value
        /// come out in that order.
        /// </summary>
        private MyostatinInput[] Inputs => new[] { myoNT821, myoNT267, myoNT324, myoNT387, myoC313Y, myoE226X, myoE291X, myoF94L, myoQ204X, myoS105C, myoL64P, myoD182N };
        public int AlleleCount => Inputs.Where(item => !item.Empty).Sum(item => item.Value);

        [DefaultValue("")]
        public string Value
        {
            // For example, NT821 set to 1 and F94L set to 2 with the rest blank gives
            // "NT821:1;F94L:2", and AlleleCount gives 3.
            get => string.Join(";", Inputs.Where(item => !item.Empty).Select(item => $"{item.Mutation}:{item.Value}"));
            set
            {
                // Are we resetting the value?
                if (value.Empty())
                {
                    foreach (var input in Inputs)
                    {
                        input.Clear();
                    }
                    return;
                }

                // Convert supplied value to a dictionary of mutation, value
                var values = value.Split(';').Select(item => item.Split(':')).ToDictionary(parts => parts[0], parts => parts[1]);
                // Any input whose mutation is missing from the string is cleared, so setting Value
                // replaces every input rather than merging into them.
                foreach (var input in Inputs)
                {
                    // If gene is used set value otherwise clear value
                    if (values.TryGetValue(input.Mutation, out var data))
                    {
                        input.Value = Convert.ToInt32(data);
                    }
                    else
                    {
                        input.Clear();
                    }
                }
            }
        }
        #endregion
    }
}
