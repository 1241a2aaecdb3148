// Stand-in for the Microsoft.mshtml primary interop assembly, which only Windows has.
// It holds just the members that MainWindow calls and only lets the build check the code
// off Windows; on Windows the project references the real assembly instead.
namespace mshtml
{
    public interface HTMLDocument
    {
        IHTMLElement getElementById(string v);
    }

    public interface IHTMLElement
    {
        string innerText { get; }
    }
}
