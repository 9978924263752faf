namespace MovieThumb
{
    /// <summary>
    /// The results that one search gave.
    /// </summary>
    public class Source
    {
        public Source(Items items, string name)
        {
            Items = items;
        }

        public Items Items { get; set; }
    }
}
