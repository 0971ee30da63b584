using System;
using System.Text;
using WeldaLio.Bo;
using Xunit;

public class LicensingTests
{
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
