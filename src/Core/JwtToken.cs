/*
 * Plain field holder for a user id, a role and three long values.
 */
namespace DraraRel.Core
{
    internal class JwtToken
    {
        public string userid;
        public string role;

        //nbf & exp & iat
        public long nbf;
        public long exp;
        public long iat;
    }
}
