// Stand-in for the program's hidden string table. The real table turns each id into its text;
// this one returns the id itself as its text, nothing more.
public static class StringTable
{
    public static string Get(int id)
    {
        return id.ToString();
    }
}
