/*
 * Binds the generic listing form to Diary items loaded through DiaryFactory.
 */
using System.Windows.Forms;
using RalveLia.Common.Forms;

using ValraLin;
using RalveLia.Data.Common;

namespace RalveLia.Common.DiaryItems
{
    public class frmDiaryGeneric : Listing<Diary, DiaryFactory>
    {

        public frmDiaryGeneric()
        {

        }
    }
}
