/*
 * Defines two authentication kinds, Windows and SQL, numbered 0 and 1.
 */
namespace XML_Parsar
{
    public enum AuthenticationTypes
    {
        Windows = 0,
        SQL = 1
    }
}
