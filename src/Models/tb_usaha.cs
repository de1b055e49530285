/*
 * Holds a business name and address, both non-nullable strings.
 */
namespace PelreRix.Models;

public partial class tb_usaha
{
    public string nama { get; set; } = null!;

    public string alamat { get; set; } = null!;
}
