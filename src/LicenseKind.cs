/// <summary>
/// The kind of licence that a key's flag character stands for.
/// </summary>
internal enum LicenseKind
{
   Trial,
   Full
}
