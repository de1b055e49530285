/*
 * Pairs a user name with a password string, both non-nullable.
 */
namespace PelreRix.Models;

public partial class tb_user
{
    public string user { get; set; } = null!;

    public string password { get; set; } = null!;
}
