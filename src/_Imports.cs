/*
 * Declares namespace imports and an empty class whose Execute method does nothing. C# usings apply
 * only inside this file.
 */
using System.Net.Http;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using Faker2;
using Faker2.Shared;

namespace Faker2
{
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
