<%@ Application Inherits="GridValidationSampleRazor.MvcApplication" %>
