/*
 * Appends one timestamped line per call to log.txt in the app root.
 */
namespace LORVETRO {
    public class LogWriter {
        private static object syncRoot = new object();
        
        public static void WriteLog(string fileName, string methodName, string message) {
            string path = System.IO.Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "log.txt");
            // The shared lock stops concurrent requests in this app domain from colliding on the
            // file.
            lock (LORVETRO.LogWriter.syncRoot) {
                System.IO.File.AppendAllText(path, (System.DateTime.Now + " " + fileName + " " + methodName + " " + message + System.Environment.NewLine));
            }
        }
    }
}
