/*
 * Checks TbUser.Login against users added with Insert and changed with Update. Login is expected
 * to accept a user name and password only when both match the stored row, and after Update only
 * the new password works.
 */
using PelreRix.Class;
using PelreRix.Models;

namespace PelreRix.Tests;

public class LoginTests : TestDb
{
    [Fact]
    public void Login_TakesOnlyTheStoredPasswordOfAKnownUser()
    {
        new TbUser(Ctx()).Insert(new tb_user { user = "kasir", password = "rahasia" });
        var tb = new TbUser(Ctx());

        Assert.True(tb.Login(new tb_user { user = "kasir", password = "rahasia" }));
        Assert.False(tb.Login(new tb_user { user = "kasir", password = "salah" }));
        // An unknown user fails even with a password that is stored for another user.
        Assert.False(tb.Login(new tb_user { user = "tamu", password = "rahasia" }));
    }

    [Fact]
    public void Update_ChangesThePasswordThatLoginChecks()
    {
        new TbUser(Ctx()).Insert(new tb_user { user = "kasir", password = "lama" });
        new TbUser(Ctx()).Update(new tb_user { user = "kasir", password = "baru" });
        var tb = new TbUser(Ctx());

        Assert.True(tb.Login(new tb_user { user = "kasir", password = "baru" }));
        Assert.False(tb.Login(new tb_user { user = "kasir", password = "lama" }));
    }
}
