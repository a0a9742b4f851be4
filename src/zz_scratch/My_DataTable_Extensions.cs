// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public static class My_DataTable_Extensions { public static void ExportToExcel(System.Data.DataTable dt, string path, string password){} } }
