/// <summary>
/// A plain mutable holder for a label and a count, with no validation on either value.
/// </summary>
internal sealed class ValueHolder
{
    private string _label;
    private int _count;

    public ValueHolder()
    {
    }

    public string GetLabel()
    {
        var res = _label;
        return res;
    }

    public void SetLabel(string value)
    {
        _label = value;
    }

    public int GetCount()
    {
        var res = _count;
        return res;
    }

    public void SetCount(int value)
    {
        _count = value;
    }
}
