/*
 * Holds one cake row; each property maps onto a column of the Cakes table.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CakeMngt.Models
{
    public class Cake
    {
        /// <summary>
        /// The key is a code of at most six characters.
        /// </summary>
        [Key]
        [MaxLength(6)]
        public string CakeCode { get; set; }
        public string CakeName { get; set; }
        public long CakePrice { get; set; }
        public long CakeWeigh { get; set; }
        public DateTime ExpiredDate { get; set; }
    }
}
