// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormSelectDate : System.Windows.Forms.Form { public string ReportQuery; } }
