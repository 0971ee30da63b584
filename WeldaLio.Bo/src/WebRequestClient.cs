/*
 * Wraps one HttpWebRequest for a single round trip: ConfigureRequest must run first, then
 * WriteForm or WriteBody switches the request to POST and writes a body, and ReadResponse reads
 * the reply into a byte array capped at a caller-given size. The write and read methods return
 * false when no request exists. Most failures show their message in a message box and come back as
 * false rather than being thrown.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Collections.Generic;


internal sealed class WebRequestClient
{
	#region クラス独自の使用する型を定義
	
	//HTTP処理のメソッド
	private enum HttpMethod : int
	{
		GET,
		POST
	}
	
	#endregion
	
	#region クラス内で使用するフィールド

	//HTTP通信部分
	private HttpWebRequest _webRequest = null;
	
	#endregion
	
	#region 初期化と後処理

	public WebRequestClient()
	{
	}

	#endregion
	
	#region HttpWebRequestオブジェクト初期化
	
	/// <summary>
	/// Each call replaces the request and gives it a new CookieContainer, so cookies do not carry
	/// over between requests. The timeout is 120 × 1000 ms, which is 120 seconds. With redirects
	/// off, a 3xx reply reaches ReadResponse as it is.
	/// </summary>
	public void ConfigureRequest(string url)
	{
		_webRequest = (HttpWebRequest)WebRequest.Create(url);
		_webRequest.UserAgent = StringDecoder.ResolveString(152230836);
		_webRequest.Credentials = CredentialCache.DefaultCredentials;
		_webRequest.Timeout = 120 * 1000;
		_webRequest.KeepAlive = true;
		_webRequest.Accept = StringDecoder.ResolveString(152230742);
		_webRequest.AllowAutoRedirect = false;
		_webRequest.ProtocolVersion = HttpVersion.Version11;
		_webRequest.Headers.Add(HttpRequestHeader.AcceptEncoding, StringDecoder.ResolveString(152230748));
		_webRequest.Headers.Add(HttpRequestHeader.CacheControl, StringDecoder.ResolveString(152230760));
		_webRequest.CookieContainer = new CookieContainer();
	}
	
	#endregion

	#region クエリ文字列作成

	/// <summary>
	/// Only values are URL-encoded; keys are inserted as given. Trailing '&amp;' characters are
	/// trimmed from the joined text, and null input gives an empty string.
	/// </summary>
	private static string BuildQueryString(IEnumerable<KeyValuePair<string, string>> parameters)
	{
		if (parameters == null) {
			return string.Empty;
		} else {
			StringBuilder _stringBuilder = new StringBuilder();
			foreach (KeyValuePair<string, string> _item in parameters) {
				_stringBuilder.Append(string.Format(StringDecoder.ResolveString(152230777), _item.Key, HttpUtility.UrlEncode(_item.Value)));
			}
			return _stringBuilder.ToString().TrimEnd(new char[] { '&' });
		}
	}


	#endregion

	#region テキストデータを送信(POST)


	/// <summary>
	/// The content type is used exactly as passed. Because the body goes into the request stream,
	/// this must run before ReadResponse.
	/// </summary>
	public bool WriteForm(List<KeyValuePair<string, string>> parameters, string contentType)
	{
		if (_webRequest == null) {
			return false;
		}

		string _postdata = BuildQueryString(parameters);

		_webRequest.Method = HttpMethod.POST.ToString();
		_webRequest.ContentType = contentType;


		//送信
		try {
			using (StreamWriter _writer = new StreamWriter(_webRequest.GetRequestStream())) {
				_writer.Write(_postdata);
				_writer.Close();
			}
		} catch (Exception _Ex) {
			MessageBox.Show(_Ex.Message);
			return false;
		}

		return true;
	}
	#endregion

	#region バイナリデータを送信(POST)


	/// <summary>
	/// The bytes are written unchanged. A null array throws inside the try, so it ends as a message
	/// box and false.
	/// </summary>
	public bool WriteBody(byte[] data, string contentType)
	{
		if (_webRequest == null) {
			return false;
		}

		_webRequest.Method = HttpMethod.POST.ToString();
		_webRequest.ContentType = contentType;


		//データを送信
		try {
			using (BinaryWriter _writer = new BinaryWriter(_webRequest.GetRequestStream())) {
				//データを送信
				_writer.Write(data);
				_writer.Close();
			}
		} catch (Exception _Ex) {
			MessageBox.Show(_Ex.Message);
			return false;
		}

		return true;
	}
	#endregion

	#region websvaerデータ取得処理
	/// <returns>成功:true  False;</returns>

	public bool ReadResponse(int maxSize, out byte[] data, out Encoding encoding)
	{
		// Both outputs are set at the start so they are defined on every return path.
		data = null;
		encoding = null;

		if (_webRequest == null) {
			return false;
		}

		try {

			using (HttpWebResponse _webResponse = (HttpWebResponse)_webRequest.GetResponse()) {
				#region 取得処理
				// The compressed body is read whole under maxSize before bd.nf is called with the
				// same limit.
				if (_webResponse.ContentEncoding == StringDecoder.ResolveString(152230666)) {
					//gzip圧縮されているのなら
					byte[] _gztdata;
					if (ReadResponseBody(_webRequest, _webResponse, maxSize, out encoding, out _gztdata) == false) {
						return false;
					}

					bd.nf(_gztdata, maxSize, out data);

					// The earlier checks covered only the received bytes. The limit is applied
					// again to the data that bd.nf produces, which stops just past it.
					if (data.Length > maxSize) {
						throw new ApplicationException(StringDecoder.ResolveString(152230687));
					}
				} else {
					//通常処理
					if (ReadResponseBody(_webRequest, _webResponse, maxSize, out encoding, out data) == false) {
						return false;
					}
				}
				#endregion
				_webResponse.Close();
			}
		} catch (Exception _ex) {
			MessageBox.Show(_ex.Message);
			return false;
		}

		return true;
	}

	/// <summary>
	/// ContentLength is -1 when the header is absent, so this check passes and only the running
	/// count in the loop enforces the limit. This throw is outside the try, so it reaches
	/// ReadResponse's catch.
	/// </summary>
	private bool ReadResponseBody(WebRequest request, HttpWebResponse response, int maxSize, out Encoding encoding, out byte[] data)
	{
		data = null;
		encoding = null;

		if (response == null) {
			return false;
		}

		if (response.ContentLength > maxSize) {
			request.Abort();
			response.Close();
			throw new ApplicationException(StringDecoder.ResolveString(152230687));
		}
		Stream _stream = response.GetResponseStream();
		if (_stream == null) {
			return false;
		}
		List<byte> _byteResult = new List<byte>();


		//文字コード変換
		encoding = ResolveEncoding(response);

		try {
			// The encoding only affects character reads; the bytes pass through raw.
			using (BinaryReader _reader = new BinaryReader(_stream, encoding)) {

				Byte[] _buffer = new Byte[8096];
				for (int _o = 0, _readed = 0; (_readed = _reader.Read(_buffer, 0, 8096)) > 0; ) {
					// With maxSize 10000, a first read of 8096 sets _o to 8096, and a second read
					// of 2000 makes 10096, which aborts. That throw is caught below and returns
					// false.
					if ((_o + _readed) > maxSize) {
						request.Abort();
						_reader.Close();
						throw new ApplicationException(StringDecoder.ResolveString(152230687));
					}
					// The whole 8096-byte buffer is appended, and the next step cuts the list back
					// to _o. For example, reading 500 bytes grows the list to 8096, then removes
					// 7596 entries.
					_byteResult.AddRange(_buffer);
					_o += _readed;
					//抜けた分をクリーンアップ
					_byteResult.RemoveRange(_o, _byteResult.Count - _o);
				}

				_reader.Close();
			}
		} catch (Exception _ex) {
			MessageBox.Show(_ex.Message);
			return false;
		}
		data = _byteResult.ToArray();
		// This expression is always true, so an empty body also succeeds.
		return (data.Length > 0 || data.Length == 0);

	}

	/// <summary>
	/// Falls back to Encoding.Default when the charset is missing or empty, or when GetEncoding
	/// rejects the name.
	/// </summary>
	private static Encoding ResolveEncoding(HttpWebResponse response)
	{
		if (response == null || response.CharacterSet == null) {
			return System.Text.Encoding.Default;
		} else {
			try {
				if (response.CharacterSet.Length > 0) {
					return System.Text.Encoding.GetEncoding(response.CharacterSet);
				} else {
					return System.Text.Encoding.Default;
				}

			} catch (Exception _ex) {
				MessageBox.Show(_ex.Message);
				return System.Text.Encoding.Default;
			}
		}
	}
	#endregion
}
