/*
 * Adds a single log4net logger that every instance of the simulator form shares.
 */
using log4net;

namespace TorlaVex.SI.Tools.Winform.Forms.Simulation
{
    public partial class SimulateurForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The logger is named after SimulateurForm, because this initializer runs in the class's
        /// static constructor.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
