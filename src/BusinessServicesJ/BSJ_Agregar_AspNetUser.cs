using System.Web.Security;
using DAO;
using BUSSINESS_SERVICES;
using SERVICES;
using SERVICES.ServicesJ;

namespace BUSSINESS_SERVICES.BusinessServicesJ
{
    /// <summary>
    /// Creates web login accounts through the configured ASP.NET Membership provider.
    /// </summary>
    public class BSJ_Agregar_AspNetUser
    {
        public void AddNewUserAspNet(string strUserName, string strPassword, string streMail)
        {
            string email = "calnoria";
            string pregunta = "calnoria";
            MembershipCreateStatus status;
            // The account is created approved, because the sixth argument is true. The result is
            // reported only through status: no case here returns or throws, so the caller cannot
            // tell success from a duplicate or invalid input.
            MembershipUser newUser = Membership.CreateUser(strUserName, strPassword, streMail, email, pregunta, true, out status);
            switch (status) {
                case MembershipCreateStatus.Success:
                    break;

                case MembershipCreateStatus.DuplicateUserName:
                    break;

                case MembershipCreateStatus.DuplicateEmail:
                    break;

                case MembershipCreateStatus.InvalidEmail:
                    break;

                case MembershipCreateStatus.InvalidAnswer:
                    break;

                case MembershipCreateStatus.InvalidPassword:
                    break;        
            }
        }
    }
}
