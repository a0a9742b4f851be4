// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormSurvey : System.Windows.Forms.Form { public int BoatID; public string BoatQueryString, OwnerQueryString, BoatRegNo; public bool IsCancelled, IsFinnished; } }
