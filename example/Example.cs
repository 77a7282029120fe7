// Plays the sending program's part: raises OnDone on the sink by dispatch id 1, as IDispatch::Invoke would.
#:project ../src
using System.Reflection;
using System.Runtime.InteropServices;
using ViewMate;

var onDone = typeof(IEvents).GetMethods()
    .Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == 1);
var sink = new Sink();
foreach (var arg in args)
    onDone.Invoke(sink, [int.Parse(arg)]);

class Sink : IEvents
{
    public void OnDone(int ProcessID) => Console.WriteLine($"Done: process {ProcessID}");
}
