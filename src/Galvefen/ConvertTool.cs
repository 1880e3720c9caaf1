namespace Galvefen
{
    public class ConvertTool
    {
        // A text that is no number gives 0, as TryParse leaves it.
        public static int ToInt32(string str)
        {
            int value;
            // Null and numbers beyond the Int32 range also give 0.
            int.TryParse(str, out value);
            return value;
        }

        // A text that is no boolean gives false.
        public static bool ToBoolean(string str)
        {
            bool value;
            // Only true or false, in any letter case, parse.
            bool.TryParse(str, out value);
            return value;
        }
    }
}
