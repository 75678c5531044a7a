using System.Windows.Forms;
using RalveLia.Data;

namespace RalveLia.Cattle.ScotEid.ScotMoves {
  partial class frmSmImport {
  }
}
