// Stand-in for the outside control library's FTWebLiteral, which can't be had: a plain Literal.
namespace FTWebControl {
    public class FTWebLiteral : System.Web.UI.WebControls.Literal {
    }
}
