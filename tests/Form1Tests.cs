/*
 * Drives Form1 end to end through its controls against a local NLP endpoint, and checks request
 * signing against a fixed expected header.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Term_Extractor.Properties;
using Xunit;

namespace Term_Extractor.Tests
{
    public class Form1Tests
    {
		// Needs the stand-in of the NLP service on http://127.0.0.1:8765/, as .ci/run starts it.
		[Fact]
		public void ExtractListsNounsMostFrequentFirst()
		{
			// Written without Save, so only this process sees these values.
			Settings.Default["Endpoint"] = "http://127.0.0.1:8765/";
			Settings.Default["SecretId"] = "AKIDTEST";
			using (Form1 form = new Form1())
			{
				form.Show();
				((TextBox)form.Controls["textBox1"]).Lines = new[] { "我们在北京开会。", "北京的天气很好，我们喜欢天气。" };
				((Button)form.Controls["button1"]).PerformClick();
				List<Record> records = (List<Record>)((DataGridView)form.Controls["dataGridView1"]).DataSource;
				// Each row is term, count and the input line where the term first appears; 我们 also
				// occurs twice but must not be listed.
				Assert.Equal(new[] { "北京 2 我们在北京开会。", "天气 2 北京的天气很好，我们喜欢天气。" }, records.Select(r => r.Term + " " + r.Occurrence + " " + r.Context));
			}
		}

		[Fact]
		public void AuthorizationSignsWithTc3HmacSha256()
		{
			// The fixed timestamp and payload make the signature deterministic.
			Assert.Equal("TC3-HMAC-SHA256 Credential=AKIDEXAMPLE/2019-02-25/nlp/tc3_request, SignedHeaders=content-type;host, Signature=dc68e8aeb2eeab3549dcd1de5a7b153280c1fe1b44b73e19c9cd77f25cb807e5",
				Form1.Authorization("AKIDEXAMPLE", "SECRETEXAMPLE", "nlp.tencentcloudapi.com", 1551113065, "{\"Flag\":2,\"Text\":\"北京\"}"));
		}
    }
}
