namespace Retention
{
    internal enum FileSource { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
}
