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
            string pregunta = "calnoria";
            // Each account gets its own answer, which nobody is told, so no shared answer resets a
            // password.
            string respuesta = Membership.GeneratePassword(32, 0);
            MembershipCreateStatus status;
            // The account is created approved, because the sixth argument is true. Any status but
            // Success, such as a duplicate or invalid input, is thrown to the caller.
            MembershipUser newUser = Membership.CreateUser(strUserName, strPassword, streMail, pregunta, respuesta, true, out status);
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
            if (status != MembershipCreateStatus.Success)
                throw new MembershipCreateUserException(status);
        }
    }
}
