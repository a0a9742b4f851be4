// SCRATCH placeholder so the build compiles while the real class is written; delete when the real one lands.
namespace GARSANOR { public static class Database { public static void Backup(){} public static void Dropbox(){} } }
