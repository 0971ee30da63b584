/// <summary>
/// Immutable pair of a status byte and an attempt count; both are set once through private setters
/// in the constructor and exposed only through getters.
/// </summary>
sealed class StatusPair
{
    private byte _statusCode;
    private int _attempts;

    public StatusPair(byte statusCode, int attempts)
    {
        SetStatusCode(statusCode);
        SetAttempts(attempts);
    }

    public byte GetStatusCode()
    {
        var result = _statusCode;
        return result;
    }

    private void SetStatusCode(byte value)
    {
        _statusCode = value;
    }

    public int GetAttempts()
    {
        var result = _attempts;
        return result;
    }

    private void SetAttempts(int value)
    {
        _attempts = value;
    }
}
