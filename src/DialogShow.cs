/// <summary>
/// How ShowDialog treats an open dialog; REPLACE_CURRENT closes it first.
/// </summary>
public enum DialogShow
{
    REPLACE_CURRENT
}
