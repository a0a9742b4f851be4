// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormEditSurveyors : System.Windows.Forms.Form { public string SurveyorNo, Initials, Surname, Phone, Email; public bool IsNew, IsUpdated; } }
