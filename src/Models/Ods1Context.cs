namespace LanleLor.Models;

/// <summary>
/// The local database: the same tables as the server context, opened with the conn setting that
/// ODS1init.initConnectionLocal saves, or with the caller's string.
/// </summary>
public class Ods1Context : Ods1ContextS
{
    public Ods1Context()
        : base(Properties.Settings.Default.conn)
    {
    }

    public Ods1Context(string conn)
        : base(conn)
    {
    }
}
