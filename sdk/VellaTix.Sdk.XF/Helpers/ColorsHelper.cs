namespace VellaTix.Sdk.XF.Helpers
{
    /// <summary>
    /// Builds the colour set of an app from its layers (theme, brand, custom).
    /// </summary>
    public class ColorsHelper
    {
        /// <summary>
        /// Merges the given sets in order into a new dictionary: a key of a later set replaces the
        /// same key of an earlier one.
        /// </summary>
        public ColorsDictionary GetColorsDictionary(params ColorsDictionary[] colorsDictionaries)
        {
            var colors = new ColorsDictionary();
            foreach (var dictionary in colorsDictionaries)
            {
                foreach (var color in dictionary)
                    colors[color.Key] = color.Value;
            }

            return colors;
        }
    }
}
