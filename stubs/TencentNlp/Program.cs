// Stand-in for Tencent Cloud's NLP service, which cannot be reached from here: it answers the
// LexicalAnalysis action on this machine, splitting and tagging the text with jieba.NET. It checks
// that a SecretId is given, not the signature.
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using JiebaNet.Segmenter.PosSeg;

PosSegmenter segmenter = new PosSegmenter();
HttpListener listener = new HttpListener();
listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8765/");
listener.Start();
while (true)
{
	HttpListenerContext context = listener.GetContext();
	string requestId = Guid.NewGuid().ToString();
	string authorization = context.Request.Headers["Authorization"] ?? "";
	const string credential = "TC3-HMAC-SHA256 Credential=";
	object reply;
	if (context.Request.Headers["X-TC-Action"] != "LexicalAnalysis")
	{
		reply = new { Error = new { Code = "InvalidAction", Message = "The action is not supported." }, RequestId = requestId };
	}
	else if (!authorization.StartsWith(credential) || authorization.Substring(credential.Length).Split('/')[0] == "")
	{
		reply = new { Error = new { Code = "AuthFailure.SecretIdNotFound", Message = "The SecretId is missing." }, RequestId = requestId };
	}
	else
	{
		string text = new StreamReader(context.Request.InputStream).ReadToEnd();
		text = (string)JsonNode.Parse(text)["Text"];
		int offset = 0;
		List<object> tokens = new List<object>();
		foreach (Pair pair in segmenter.Cut(text))
		{
			tokens.Add(new { BeginOffset = offset, Word = pair.Word, Length = pair.Word.Length, Pos = pair.Flag });
			offset += pair.Word.Length;
		}
		reply = new { RequestId = requestId, PosTokens = tokens };
	}
	byte[] body = JsonSerializer.SerializeToUtf8Bytes(new { Response = reply });
	context.Response.ContentType = "application/json; charset=utf-8";
	context.Response.OutputStream.Write(body);
	context.Response.Close();
}
