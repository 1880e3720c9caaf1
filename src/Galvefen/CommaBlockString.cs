/*
 * Splits a text into fields at a separator, comma by default; each GetString returns the next
 * field and Set restarts.
 */
namespace Galvefen
{
    public class CommaBlockString
    {
        string text = "";
        int position = 0;
        char block_code = ',';

        public void Set(string str)
        {
            text = str;
            position = 0;
        }

        public void SetBlockCode(char code)
        {
            block_code = code;
        }

        public bool IsEOS()
        {
            // Turns true only after the final field is read; "a," yields "a" and then an empty
            // field.
            return position > text.Length;
        }

        public void GetString(ref string str)
        {
            int end = text.IndexOf(block_code, position);
            if( end < 0 )
                end = text.Length;

            str = text.Substring(position, end - position);
            position = end + 1;
        }
    }
}
