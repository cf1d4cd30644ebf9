// Stand-in for the PagedList and PagedList.Mvc packages, which NuGet does not serve here:
// only what SkillsController and the Skills view call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace PagedList
{
    /// <summary>
    /// The real PagedList also exposes item counts and first, last and next flags; this one keeps
    /// only these two.
    /// </summary>
    public class PagedList<T> : List<T>
    {
        public int PageNumber { get; set; }
        public int PageCount { get; set; }
    }

    public static class PagedListExtensions
    {
        public static PagedList<T> ToPagedList<T>(this IEnumerable<T> source, int pageNumber, int pageSize)
        {
            var all = source.ToList();
            // Unlike PagedList, which throws ArgumentOutOfRangeException when pageNumber or
            // pageSize is below 1, this stub does no check, and a pageSize of 0 divides by zero.
            var page = new PagedList<T> { PageNumber = pageNumber, PageCount = (all.Count + pageSize - 1) / pageSize };
            page.AddRange(all.Skip((pageNumber - 1) * pageSize).Take(pageSize));
            return page;
        }
    }
}

namespace PagedList.Mvc
{
    public static class HtmlHelperExtensions
    {
        public static MvcHtmlString PagedListPager<T>(this HtmlHelper html, PagedList<T> list, Func<int, string> generatePageUrl)
        {
            // PagedList.Mvc renders a styled list with previous and next links; this stub emits
            // only bare page numbers, linking all but the current one.
            return MvcHtmlString.Create(string.Concat(Enumerable.Range(1, list.PageCount).Select(i =>
                i == list.PageNumber ? i + " " : "<a href=\"" + generatePageUrl(i) + "\">" + i + "</a> ")));
        }
    }
}
