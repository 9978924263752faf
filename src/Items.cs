using System.Collections.Generic;

namespace MovieThumb
{
    /// <summary>
    /// The results of one search.
    /// </summary>
    public class Items : List<Item>
    {
    }
}
