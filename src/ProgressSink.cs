internal class ProgressSink
{
}
