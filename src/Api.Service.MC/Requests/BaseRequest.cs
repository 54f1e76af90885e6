/*
 * Base for every request type, holding only a Verbose flag.
 */
namespace Api.Service.MC.Requests
{
    public class BaseRequest
    {
        public bool Verbose { get; set; }
    }
}
