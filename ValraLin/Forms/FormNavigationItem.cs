/*
 * Bundles one navigation entry: a form type number, its load arguments, optional go-back arguments
 * and saved filter collections. Every constructor leaves GoBackArgs and FilterStates null, so
 * readers must check them before use.
 */
using System.Collections.Generic;
using ValraLin.Data.Filter;

namespace ValraLin.Forms
{
    public class FormNavigationItem
    {
        /// <summary>
        /// Both FormType and the LoadType of the default FormLoadArgs start at -1.
        /// </summary>
        public FormNavigationItem()
        {
            FormType = -1;
            FormArgs = new FormLoadArgs();
            FilterStates = null;
        }

        public FormNavigationItem(int formType)
        {
            FormType = formType;
            FormArgs = new FormLoadArgs();
            FilterStates = null;
        }

        public FormNavigationItem(int formType, FormLoadArgs formArgs)
        {
            FormType = formType;
            FormArgs = formArgs;
            FilterStates = null;
        }

        public int FormType { get; set; }
        public FormLoadArgs FormArgs { get; set; }
        public FormGoBackArgs GoBackArgs { get; set; }
        public List<FilterCollection> FilterStates { get; set; }
    }
}
