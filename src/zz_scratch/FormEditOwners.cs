// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public class FormEditOwners : System.Windows.Forms.Form { public string IdNo, Initials, Surname, Adress, Code, PhoneNo, Email; public bool Success; } }
