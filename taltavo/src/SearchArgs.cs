/*
 * Groups three search values into one object so they can travel as a single argument; the
 * constructor sets all three.
 */
namespace taltavo
{
    /// <summary>
    /// 搜索参数:关键字、页码、是否清空原结果
    /// </summary>
    public class SearchArgs
    {
        public string Word { get; set; }
        public int Page { get; set; }
        public bool Cls { get; set; }
        public SearchArgs(string word, int page, bool cls)
        {
            Word = word;
            Page = page;
            Cls = cls;
        }
    }
}
