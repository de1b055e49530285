/*
 * Checks logins and adds or changes users in tb_user through the shared context.
 */
using PelreRix.Models;

namespace PelreRix.Class
{
    public class TbUser
    {
        private readonly jaya_makmurContext _ctx;
        public TbUser(jaya_makmurContext ctx)
        {
            _ctx = ctx;
        }
        /// <summary>
        /// Finds the user by key and returns true only when the stored password equals the given
        /// one. An unknown user gives false.
        /// </summary>
        public bool Login(tb_user user_data)
        {
            var user = _ctx.tb_user.Find(user_data.user);

            if (user == null)
                return false;

            if (user_data.password == user.password)
                return true;
            else
                return false;
        }

        public void Insert(tb_user user_data)
        {
            _ctx.tb_user.Add(user_data);
            _ctx.SaveChanges();
        }

        public void Update(tb_user user_data)
        {
            // Only the password is copied onto the tracked row, so no other column changes on
            // save.
            var user = _ctx.tb_user.Find(user_data.user);
            
            user.password = user_data.password;
            _ctx.SaveChanges();
        }

        
       
    }
}
