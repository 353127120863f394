/*
 * Renders the static home page at /: a heading and a list of introductory lines. Both are emitted
 * as two fixed markup blocks with no state or event handlers, so the output is identical on every
 * render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Faker2.Pages
{
    [Route("/")]
    public class Index : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<header class=\"flex items-center justify-between mb-4\">\r\n    <h1 class=\"text-3xl font-bold\">به برنامه Faker خود خوش آمدید!</h1>\r\n</header>\r\n\r\n");
            builder.AddMarkupContent(1, "<section class=\"border-b border-gray-300 pb-4\">\r\n    <ul>\r\n        <li>این سایت یک سایت ساده برای آزمون بعضی چیزهای ساده است</li>\r\n        <li>آن هم به صورت رایگان</li>\r\n        <br>\r\n        <li>خیلی ساده هم ساخته شده</li>\r\n        <li>خیلی ساده هم می توان در مورد آن صحبت کرد</li>\r\n        <br>\r\n        <li class=\"space-x-3\">برای شروع از منوی سمت چپ (یا کنار) و در مواقع موبایلی از منوی بالا استفاده کنید</li>\r\n    </ul>\r\n</section>");
        }
    }
}
