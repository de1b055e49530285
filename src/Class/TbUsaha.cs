/*
 * Returns the first tb_usaha row through the shared context, or null when the table holds none.
 */
using PelreRix.Models;
using System.Linq;

namespace PelreRix.Class
{
    public class TbUsaha
    {
        private readonly jaya_makmurContext _ctx;
        public TbUsaha(jaya_makmurContext ctx)
        {
            _ctx = ctx;
          }
        
        public tb_usaha GetUsaha()
        {
            return _ctx.tb_usaha.FirstOrDefault();
        }
    }
}
