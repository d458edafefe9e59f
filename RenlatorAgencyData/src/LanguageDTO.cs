/*
 * Describes a language by its A2 value, name and remark, and flags whether it is the default.
 */
namespace Renlator.Agency.Data
{
    public class LanguageDTO
    {
        public string A2 { get; set; }
        public string Name { get; set; }
        public bool DefaultLanguage { get; set; }
        public string Remark { get; set; }
    }
}
