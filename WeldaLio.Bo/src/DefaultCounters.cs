/// <summary>
/// Public mutable statics. Changing them affects every user in the process.
/// </summary>
internal sealed class DefaultCounters
{
    public static int InitialIndex = 1;
    public static int InitialStep = 1;
}
