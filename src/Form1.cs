using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Term_Extractor
{
    /// <summary>
    /// One extracted term: the term text, the surrounding text it was found in, and how many times
    /// it occurs. Occurrence has no lower bound here, so callers keep it at one or more.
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
    /// Request body for the cloud word-splitting call. Flag is passed through as set; this class
    /// gives it no range or default beyond zero.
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
    /// Top-level reply; the service nests all results under Response, so a null here means the
    /// reply carried no such object.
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
    /// <summary>
    /// Either token array may be null when the reply omits it, so readers check before looping.
    /// </summary>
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
    /// One word with its part of speech. BeginOffset and Length locate the word in the posted Text,
    /// e.g. offset 4 and length 2 cover characters 4 and 5.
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
    /// <summary>
    /// One named entity; Type holds the entity kind as a string and the span uses the same offset
    /// and length scheme as PosToken.
    /// </summary>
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

    static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main()
		{
			// Visual styles must be enabled before any control is created, or the form draws with
			// the classic look.
			Application.EnableVisualStyles();
			// Must run before the first window is created; calling it later throws
			// InvalidOperationException.
			Application.SetCompatibleTextRenderingDefault(false);
			// Blocks on the message loop until the main form closes.
			Application.Run(new Form1());
		}
	}
}
