/*
 * Posts a notification to a base URL plus a path segment, sending the title, lowercased priority
 * and comma-joined tags as headers and the message as a UTF-8 body.
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
namespace Module.Notify;

public class Instance
{
    private readonly string _url;
    public Instance(string cns, string url)
    {
        _url = url + "/" + cns;
    }

    private async Task<HttpStatusCode> Message(string title, string priority, string[] tags, string message)
    {
        using var client = new HttpClient();
        using var request = new HttpRequestMessage(HttpMethod.Post, _url);
        request.Headers.Add("Title", title);
        request.Headers.Add("Priority", priority.ToLower());
        request.Headers.Add("Tags", string.Join(",", tags));
        request.Content =
            new StringContent(message, Encoding.UTF8);
        using var resp = await client.SendAsync(request);
        // Only the status code is returned; the response body is never read.
        return resp.StatusCode;
    }
}
