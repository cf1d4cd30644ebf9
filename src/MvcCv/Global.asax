<%@ Application Inherits="MVCCV.MvcApplication" %>
