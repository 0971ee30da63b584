// Stands in for the string table decoder of the licensing client (008): the code's own strings stay
// hidden, so ResolveString decodes nothing and hands back the string's number as text.
public static class StringDecoder
{
	public static string ResolveString(int number)
	{
		return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
