namespace DataClass.DealHtml
{
    public class DealHtml
    {
        public static string updatahtml(string html)
        {
            return html;
        }
    }
}
