/*
 * Keeps a fixed table of web colour names mapped to six-digit hex strings and a shared current
 * colour that starts at the value set on its field. Callers set that colour either by name, which
 * is looked up in the table and parsed, or directly with a Color. DropDown scans the same table's
 * names to suggest up to four matches for typed text. All state is static, so every caller reads
 * and writes the one current colour.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;

namespace XamarinFormsAds.Models
{
    class Colors
    {
        /// <summary>
        /// Keys are compared with the default case-sensitive comparer, so a lookup must use the
        /// exact capitalisation stored here. Fuchsia and Magenta, like Aqua and Cyan, map to the
        /// same hex value.
        /// </summary>
        static Dictionary<string, string> colors = new Dictionary<string, string>()
        {
{ "Indianred", "CD5C5C"},
{ "Lightcoral", "F08080"},
{ "Salmon", "FA8072"},
{ "Darksalmon", "E9967A"},
{ "Crimson", "DC143C"},
{ "Red", "FF0000"},
{ "Firebrick", "B22222"},
{ "Darkred", "8B0000"},
{ "Pink", "FFC0CB"},
{ "Lightpink", "FFB6C1"},
{ "Hotpink", "FF69B4"},
{ "Deeppink", "FF1493"},
{ "Mediumvioletred", "C71585"},
{ "Palevioletred", "DB7093"},
{ "Lightsalmon", "FFA07A"},
{ "Coral", "FF7F50"},
{ "Tomato", "FF6347"},
{ "Orangered", "FF4500"},
{ "Darkorange", "FF8C00"},
{ "Orange", "FFA500"},
{ "Gold", "FFD700"},
{ "Yellow", "FFFF00"},
{ "Lightyellow", "FFFFE0"},
{ "Lemonchiffon", "FFFACD"},
{ "Lightgoldenrodyellow", "FAFAD2"},
{ "Papayawhip", "FFEFD5"},
{ "Moccasin", "FFE4B5"},
{ "Peachpuff", "FFDAB9"},
{ "Palegoldenrod", "EEE8AA"},
{ "Khaki", "F0E68C"},
{ "Darkkhaki", "BDB76B"},
{ "Lavender", "E6E6FA"},
{ "Thistle", "D8BFD8"},
{ "Plum", "DDA0DD"},
{ "Violet", "EE82EE"},
{ "Orchid", "DA70D6"},
{ "Fuchsia", "FF00FF"},
{ "Magenta", "FF00FF"},
{ "Mediumorchid", "BA55D3"},
{ "Mediumpurple", "9370DB"},
{ "Rebeccapurple", "663399"},
{ "Blueviolet", "8A2BE2"},
{ "Darkviolet", "9400D3"},
{ "Darkorchid", "9932CC"},
{ "Darkmagenta", "8B008B"},
{ "Purple", "800080"},
{ "Indigo", "4B0082"},
{ "Slateblue", "6A5ACD"},
{ "Darkslateblue", "483D8B"},
{ "Mediumslateblue", "7B68EE"},
{ "Greenyellow", "ADFF2F"},
{ "Chartreuse", "7FFF00"},
{ "Lawngreen", "7CFC00"},
{ "Lime", "00FF00"},
{ "Limegreen", "32CD32"},
{ "Palegreen", "98FB98"},
{ "Lightgreen", "90EE90"},
{ "Mediumspringgreen", "00FA9A"},
{ "Springgreen", "00FF7F"},
{ "Mediumseagreen", "3CB371"},
{ "Seagreen", "2E8B57"},
{ "Forestgreen", "228B22"},
{ "Green", "008000"},
{ "Darkgreen", "006400"},
{ "Yellowgreen", "9ACD32"},
{ "Olivedrab", "6B8E23"},
{ "Olive", "808000"},
{ "Darkolivegreen", "556B2F"},
{ "Mediumaquamarine", "66CDAA"},
{ "Darkseagreen", "8FBC8B"},
{ "Lightseagreen", "20B2AA"},
{ "Darkcyan", "008B8B"},
{ "Teal", "008080"},
{ "Aqua", "00FFFF"},
{ "Cyan", "00FFFF"},
{ "Lightcyan", "E0FFFF"},
{ "Paleturquoise", "AFEEEE"},
{ "Aquamarine", "7FFFD4"},
{ "Turquoise", "40E0D0"},
{ "Mediumturquoise", "48D1CC"},
{ "Darkturquoise", "00CED1"},
{ "Cadetblue", "5F9EA0"},
{ "Steelblue", "4682B4"},
{ "Lightsteelblue", "B0C4DE"},
{ "Powderblue", "B0E0E6"},
{ "Lightblue", "ADD8E6"},
{ "Skyblue", "87CEEB"},
{ "Lightskyblue", "87CEFA"},
{ "Deepskyblue", "00BFFF"},
{ "Dodgerblue", "1E90FF"},
{ "Cornflowerblue", "6495ED"},
{ "Royalblue", "4169E1"},
{ "Blue", "0000FF"},
{ "Mediumblue", "0000CD"},
{ "Darkblue", "00008B"},
{ "Navy", "000080"},
{ "Midnightblue", "191970"},
{ "Cornsilk", "FFF8DC"},
{ "Blanchedalmond", "FFEBCD"},
{ "Bisque", "FFE4C4"},
{ "Navajowhite", "FFDEAD"},
{ "Wheat", "F5DEB3"},
{ "Burlywood", "DEB887"},
{ "Tan", "D2B48C"},
{ "Rosybrown", "BC8F8F"},
{ "Sandybrown", "F4A460"},
{ "Goldenrod", "DAA520"},
{ "Darkgoldenrod", "B8860B"},
{ "Peru", "CD853F"},
{ "Chocolate", "D2691E"},
{ "Saddlebrown", "8B4513"},
{ "Sienna", "A0522D"},
{ "Brown", "A52A2A"},
{ "Maroon", "800000"},
{ "White", "FFFFFF"},
{ "Snow", "FFFAFA"},
{ "Honeydew", "F0FFF0"},
{ "Mintcream", "F5FFFA"},
{ "Azure", "F0FFFF"},
{ "Aliceblue", "F0F8FF"},
{ "Ghostwhite", "F8F8FF"},
{ "Whitesmoke", "F5F5F5"},
{ "Seashell", "FFF5EE"},
{ "Beige", "F5F5DC"},
{ "Oldlace", "FDF5E6"},
{ "Floralwhite", "FFFAF0"},
{ "Ivory", "FFFFF0"},
{ "Antiquewhite", "FAEBD7"},
{ "Linen", "FAF0E6"},
{ "Lavenderblush", "FFF0F5"},
{ "Mistyrose", "FFE4E1"},
{ "Gainsboro", "DCDCDC"},
{ "Lightgray", "D3D3D3"},
{ "Silver", "C0C0C0"},
{ "Darkgray", "A9A9A9"},
{ "Gray", "808080"},
{ "Dimgray", "696969"},
{ "Lightslategray", "778899"},
{ "Slategray", "708090"},
{ "Darkslategray", "2F4F4F"},
{ "Black", "000000" }
        };
        /// <summary>
        /// Holds the current colour until one of the SetActualColor overloads replaces it.
        /// </summary>
        static Color ActualColor = Color.FromHex("CCCCCC");
        public static Color GetActualColor() => ActualColor;
        public static void SetActualColor(string color)
        {
            // The name must match a key exactly, so "red" finds no entry while "Red" does. A null
            // name makes the dictionary throw ArgumentNullException.
            colors.TryGetValue(color, out string OutColor);
            ActualColor = Color.FromHex(OutColor);
        }
        /// <summary>
        /// Stores the given Color as it is, without checking it against the table.
        /// </summary>
        public static void SetActualColor(Color NewColor) => ActualColor = NewColor;
        public static List<string>
        DropDown(string name)
        {
            var drop = new List<string>();
            // Lowering both the input and each key makes the prefix test case-insensitive. A null
            // name throws here.
            name = name.ToLower();
            foreach (string key in colors.Keys)
            {
                // An empty name is a prefix of every key, so the first four keys enumerated are
                // returned.
                if (key.ToLower().StartsWith(name)) drop.Add(key);
                // The check comes after adding, so the list stops at four entries and the scan
                // ends early. For "lime", only Lime and Limegreen match, the count never reaches
                // four, and the final return hands back two names.
                if (drop.Count >= 4) return drop;
            }
            return drop;
        }

    }
}
