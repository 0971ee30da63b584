using System.Threading;

/// <summary>
/// One background thread at a time: Start runs a method on a new thread; IsAlive (also ks) tells
/// whether it still runs; Wait blocks for it at most the given milliseconds.
/// </summary>
internal sealed class WorkerThread
{
    private Thread _thread;
    private ApartmentState _apartmentState = ApartmentState.Unknown;

    public bool IsAlive()
    {
        Thread thread = _thread;
        return thread != null && thread.IsAlive;
    }

    public bool ks()
    {
        return IsAlive();
    }

    public void SetApartmentState(ApartmentState state)
    {
        _apartmentState = state;
    }

    public void Start(ThreadStart start)
    {
        var thread = new Thread(start) { IsBackground = true };
        if (_apartmentState != ApartmentState.Unknown)
            thread.SetApartmentState(_apartmentState);
        _thread = thread;
        thread.Start();
    }

    public void kx(ThreadStart start)
    {
        Start(start);
    }

    public static void Wait(WorkerThread worker, int milliseconds)
    {
        Thread thread = worker._thread;
        if (thread != null)
            thread.Join(milliseconds);
    }
}
