// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormEditBoat : System.Windows.Forms.Form { public int Boat_ID; public bool Success; } }
