// Stand-in for the platform's Ixvonix.Common.Result: the reply of every application-server call.
namespace Ixvonix.Common
{
    public class Result
    {
        public object Data { get; set; }
        public bool Status { get; set; }
        public string Text { get; set; }
    }
}
