/*
 * Holds a provider row keyed by a code of at most six characters.
 */
using System.ComponentModel.DataAnnotations;

namespace CakeMngt.Models
{
    public class CakeProvider
    {
        [Key]
        [MaxLength(6)]
        public string ProviderCode { get; set; }
        public string ProviderName { get; set; }
    }
}
