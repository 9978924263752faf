namespace MovieThumb
{
    /// <summary>
    /// An entry of the file and save directory combos: Id is the full path (null for "same
    /// folder as video file"), Name the text shown.
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; set; }
        public string Name { get; set; }
    }
}
