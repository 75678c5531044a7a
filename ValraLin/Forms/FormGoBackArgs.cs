/*
 * Wraps a changeable list of parameter objects; the list constructor keeps the caller's own list,
 * while the params constructor copies the arguments into a new list.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Forms
{
    public class FormGoBackArgs
    {
        public FormGoBackArgs()
        {
            Parameters = new List<object>();
        }

        public FormGoBackArgs(List<object> parameters)
        {
            Parameters = parameters;
        }

        public FormGoBackArgs(params object[] parameters)
        {
            Parameters=parameters.ToList();
        }

        public List<object> Parameters { get; set; }

        /// <summary>
        /// Each read builds a new instance with its own empty list.
        /// </summary>
        public static FormGoBackArgs Empty => new FormGoBackArgs();
    }
}
