/*
 * Defines two pair types for lists: SelectIdValue keys a string Value by int Id, and
 * SelectCodeValue keys it by string Code. Each has an empty constructor that leaves the properties
 * at their defaults (0 or null). Each also has a two-argument constructor that sets both
 * properties.
 */
namespace Renlator.Agency.Data
{
    public class SelectIdValue
    {
        public SelectIdValue()
        {

        }
        public SelectIdValue(
            int id, 
            string value)
        {
            Id = id;
            Value = value;
        }

        public int Id { get; set; }
        public string Value { get; set; }
    }
    public class SelectCodeValue
    {
        public SelectCodeValue()
        {

        }
        public SelectCodeValue(
            string code,
            string value)
        {
            Code = code;
            Value = value;
        }

        public string Code { get; set; }
        public string Value { get; set; }
    }
}
