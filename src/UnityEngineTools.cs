public class UnityEngineTools
{
    // the install parameters the attribution SDK gave for this install
    public static string bindString = "";
}
