/*
 * Holds a business's name, address and telephone number as plain settable properties.
 */
using PelreRix.Models;
using ObraNix.Models;
using Microsoft.EntityFrameworkCore;

namespace PelreRix.Class
{
    public class Usaha
    {
        public string nama { get; set; }
        public string alamat { get; set; }
        public string telp { get; set; }
    }
}
