// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormBoatReg : System.Windows.Forms.Form { } }
