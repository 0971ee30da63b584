using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using WeldaLio.Bo;
using Xunit;

[CollectionDefinition("Licensing", DisableParallelization = true)]
public class LicensingCollection
{
}

[Collection("Licensing")]
public class LicensingTests
{
	[Fact]
	public void TheLicenceServiceStandInRefusesAnOnlineRequest()
	{
		// The transport shows its error in a message box, which the start's user closes.
		using (Licensing.Program.StartAnsweringPopups())
		using (LicenseServer server = new LicenseServer(48562))
		{
			server.Start();
			WebRequestClient client = new WebRequestClient();
			client.ConfigureRequest("http://127.0.0.1:48562/license");
			var form = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(RequestType.Registration.ToString(), "AAAA") };
			Assert.True(client.WriteForm(form, "none"));
			Assert.False(client.ReadResponse(65536, out byte[] answer, out Encoding encoding));
			Assert.Equal(1, server.Refused);
			Thread.Sleep(300);
		}
	}

	[Fact]
	public void AResponseFileThatTheServiceDidNotMakeIsRefused()
	{
		byte[] body = { 1, 2, 3 }, key = { 4, 5 };
		byte[] activation = LicenseMessageCodec.WrapMessage(RequestType.Activation, key, body);
		Assert.True(LicenseMessageCodec.TryUnwrapMessage(RequestType.Activation, activation, out byte[] readKey, out byte[] readBody));
		Assert.Equal(body, readBody);

		// A response of another kind, the client's own request file and plain text are all refused.
		Assert.False(LicenseMessageCodec.TryUnwrapMessage(RequestType.Registration, activation, out readKey, out readBody));
		byte[] request = LicenseMessageCodec.WrapMessageWithGuid(RequestType.Registration, key, body, Guid.NewGuid());
		Assert.False(LicenseMessageCodec.TryUnwrapMessage(RequestType.Registration, request, out readKey, out readBody));
		Assert.False(LicenseMessageCodec.TryUnwrapMessage(RequestType.Renewal, Encoding.ASCII.GetBytes("not a response"), out readKey, out readBody));
	}
}
