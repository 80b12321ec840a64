using System.Web.Http;
using System.Web.Http.Controllers;
using EVDARIA.ServerCore;

namespace SylaRix.CoreControllers
{
    public class IsUserAuthorized : AuthorizeAttribute
    {
        public IsUserAuthorized() { }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            // Access depends only on the caller's identity name passing IsValidUser.
            return EVDARIAServerDataConfig.IsValidUser(actionContext.RequestContext.Principal.Identity.Name);
        }
    }
    public class IsCoreAuthorized : AuthorizeAttribute
    {
        public IsCoreAuthorized() { }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            bool result = false;
            // The request itself is not inspected. Every request passes or fails alike on the
            // CoreService license feature.
            if (EVDARIAServerDataConfig.LicenseHasFeature(EVDARIAServerDataConfig.EVDARIAFeatureEnum.CoreService))
            {
                result = true;
            }
            return result;
        }
    }
}
