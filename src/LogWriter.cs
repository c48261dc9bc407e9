namespace LORVETRO {
    public class LogWriter {
        public static void WriteLog(string fileName, string methodName, string message) {
            string path = System.IO.Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "log.txt");
            System.IO.File.AppendAllText(path, (System.DateTime.Now + " " + fileName + " " + methodName + " " + message + System.Environment.NewLine));
        }
    }
}
