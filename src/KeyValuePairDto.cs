/*
 * Plain pair of strings, both empty by default rather than null.
 */
namespace Landarel.Dto
{
    public class KeyValuePairDto
    {
        public string Key { get; set; } = string.Empty;

        public string Value { get; set; } = string.Empty;
    }
}
