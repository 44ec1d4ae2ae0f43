/*
 * Extracts noun terms from the text in the text box and shows them in a grid sorted by frequency.
 * The button handler sends each non-blank line to a remote lexical-analysis API as a signed JSON
 * POST through Post. It keeps the part-of-speech tokens whose tag starts with "n" and counts them
 * per distinct word. Authorization builds the signature header from the credentials held in
 * settings, using Sha256, Hmac and Hex. Record holds the grid rows, and the other data classes
 * mirror the request and reply JSON for Json.NET.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Term_Extractor.Properties;

namespace Term_Extractor
{
    /// <summary>
    /// One grid row: a distinct term, the first input line it appeared in, and how many times it
    /// occurred across all lines.
    /// </summary>
    public class Record
    {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string term;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string context;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int occurrence;

		public string Term
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.term;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.term = value;
			}
		}

		public string Context
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.context;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.context = value;
			}
		}

		public int Occurrence
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.occurrence;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.occurrence = value;
			}
		}
	}
    /// <summary>
    /// Request body, serialized by Json.NET with the property names Flag and Text exactly as they
    /// stand.
    /// </summary>
    public class Tencent_NLP_Post
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int flag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string text;

		public int Flag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.flag = value;
			}
		}

		public string Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.text;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.text = value;
			}
		}
	}
    /// <summary>
    /// Outer envelope of the reply. If the JSON has no Response key, Response stays null, and the
    /// handler treats that as an error reply.
    /// </summary>
    public class Tencent_NLP_Response
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Response response;

		public Response Response
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.response;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.response = value;
			}
		}
	}
    public class Response
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string requestId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PosToken[] posTokens;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private NerToken[] nerTokens;

		public string RequestId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.requestId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.requestId = value;
			}
		}

		public PosToken[] PosTokens
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.posTokens;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.posTokens = value;
			}
		}

		public NerToken[] NerTokens
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nerTokens;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.nerTokens = value;
			}
		}
	}
    /// <summary>
    /// One segmented word with its part-of-speech tag. The handler reads only Word and Pos.
    /// </summary>
    public class PosToken
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int beginOffset;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string word;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int length;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pos;

		public int BeginOffset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.beginOffset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.beginOffset = value;
			}
		}

		public string Word
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.word;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.word = value;
			}
		}

		public int Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.length;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.length = value;
			}
		}

		public string Pos
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.pos;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.pos = value;
			}
		}
	}
    public class NerToken
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int beginOffset;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string type;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string word;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int length;

		public int BeginOffset
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.beginOffset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.beginOffset = value;
			}
		}

		public string Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.type = value;
			}
		}

		public string Word
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.word;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.word = value;
			}
		}

		public int Length
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.length;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.length = value;
			}
		}
	}

    public partial class Form1 : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Form1()
		{
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void button1_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(this.textBox1.Text))
			{
				MessageBox.Show("Please enter the text to extract terms from.");
				return;
			}
			// records keeps first-seen order for the grid, and byTerm finds an existing Record by
			// exact, case-sensitive word so that repeats increment it instead of adding a row.
			List<Record> records = new List<Record>();
			Dictionary<string, Record> byTerm = new Dictionary<string, Record>();
			foreach (string line in this.textBox1.Lines)
			{
				if (string.IsNullOrWhiteSpace(line))
				{
					continue;
				}
				// One blocking request per non-blank line; any exception thrown by Post leaves the
				// handler, and the grid keeps its previous contents.
				string reply = this.Post(new Tencent_NLP_Post { Flag = 2, Text = line });
				Tencent_NLP_Response response = JsonConvert.DeserializeObject<Tencent_NLP_Response>(reply);
				// When the reply lacks the expected structure, the raw reply text is shown and the
				// whole run stops, so counts gathered from earlier lines are discarded.
				if (response == null || response.Response == null || response.Response.PosTokens == null)
				{
					MessageBox.Show(reply);
					return;
				}
				foreach (PosToken token in response.Response.PosTokens)
				{
					// Ordinal prefix match on the tag: tags such as "n" or "nr" pass, while "v" is
					// skipped.
					if (!token.Pos.StartsWith("n", StringComparison.Ordinal))
					{
						continue;
					}
					Record record;
					if (byTerm.TryGetValue(token.Word, out record))
					{
						record.Occurrence++;
					}
					else
					{
						record = new Record { Term = token.Word, Context = line, Occurrence = 1 };
						byTerm.Add(token.Word, record);
						records.Add(record);
					}
				}
			}
			// LINQ ordering is stable, so terms with equal counts keep the order in which they
			// were first seen.
			this.dataGridView1.DataSource = records.OrderByDescending(r => r.Occurrence).ToList();
		}

		/// <summary>
		/// Serializes the post and sends it with the signing headers. The same timestamp goes into
		/// X-TC-Timestamp and into the signature, and endpoint.Authority is signed as the host, so
		/// it must match the host the request actually goes to. The payload string that is hashed
		/// must be the exact body uploaded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string Post(Tencent_NLP_Post post)
		{
			string payload = JsonConvert.SerializeObject(post);
			Uri endpoint = new Uri(Settings.Default.Endpoint);
			long timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			using (WebClient client = new WebClient())
			{
				// UTF-8 makes the uploaded bytes equal the UTF-8 bytes hashed in Authorization and
				// Sha256.
				client.Encoding = Encoding.UTF8;
				// This Content-Type value must stay byte-for-byte identical to the content-type
				// line in the canonical request built in Authorization.
				client.Headers.Add("Content-Type", "application/json; charset=utf-8");
				client.Headers.Add("X-TC-Action", "LexicalAnalysis");
				client.Headers.Add("X-TC-Version", "2019-04-08");
				client.Headers.Add("X-TC-Timestamp", timestamp.ToString(CultureInfo.InvariantCulture));
				client.Headers.Add("Authorization", Authorization(Settings.Default.SecretId, Settings.Default.SecretKey, endpoint.Authority, timestamp, payload));
				// UploadString returns the response body as a string and throws WebException on a
				// failed request or an error status.
				return client.UploadString(endpoint, "POST", payload);
			}
		}

		/// <summary>
		/// The TC3-HMAC-SHA256 signature of a LexicalAnalysis post, signing the content-type and host headers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string Authorization(string secretId, string secretKey, string host, long timestamp, string payload)
		{
			// The date is the UTC calendar day of the same timestamp, so the credential scope and
			// the derived key agree with the timestamp header.
			string date = DateTimeOffset.FromUnixTimeSeconds(timestamp).UtcDateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			string scope = date + "/nlp/tc3_request";
			// Canonical request: the method, path "/", an empty query, the two lowercase signed
			// headers each ending in a newline, a blank line, the signed-header list, and the hex
			// SHA-256 of the body.
			string request = "POST\n/\n\ncontent-type:application/json; charset=utf-8\nhost:" + host + "\n\ncontent-type;host\n" + Hex(Sha256(payload));
			string toSign = "TC3-HMAC-SHA256\n" + timestamp + "\n" + scope + "\n" + Hex(Sha256(request));
			// Key derivation chain: the secret key prefixed with "TC3" keys an HMAC of the date,
			// then each result keys the next HMAC over the service name and then the terminator.
			byte[] key = Hmac(Encoding.UTF8.GetBytes("TC3" + secretKey), date);
			key = Hmac(key, "nlp");
			key = Hmac(key, "tc3_request");
			return "TC3-HMAC-SHA256 Credential=" + secretId + "/" + scope + ", SignedHeaders=content-type;host, Signature=" + Hex(Hmac(key, toSign));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] Sha256(string text)
		{
			using (SHA256 sha = SHA256.Create())
			{
				return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] Hmac(byte[] key, string text)
		{
			using (HMACSHA256 hmac = new HMACSHA256(key))
			{
				return hmac.ComputeHash(Encoding.UTF8.GetBytes(text));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Hex(byte[] bytes)
		{
			// BitConverter yields "AB-CD"; removing dashes and lowercasing gives "abcd", so a
			// 32-byte digest becomes 64 hex characters.
			return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
		}
	}

    /// <summary>
    /// Windows Forms needs the single-threaded apartment set by STAThread on the entry point.
    /// </summary>
    static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
