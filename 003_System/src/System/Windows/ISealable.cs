namespace System.Windows
{
}
