// Stand-in for Rg.Plugins.Popup (not served by NuGet): the popup stack, kept in memory; the host
// listens to StackChanged and shows the top popup.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        event Action StackChanged;
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
    }

    public class PopupNavigation : IPopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigation();

        readonly List<PopupPage> stack = new List<PopupPage>();
        readonly object gate = new object();

        public event Action StackChanged;

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (gate) return stack.ToArray(); }
        }

        /// <summary>
        /// The animate argument is ignored and nothing is drawn here; Appearing is raised at once.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null) throw new ArgumentNullException(nameof(page));
            if (Application.Current != null)
                page.Parent = Application.Current;
            lock (gate) stack.Add(page);
            page.SendAppearing();
            StackChanged?.Invoke();
            return Task.CompletedTask;
        }

        /// <summary>
        /// An empty stack makes this a no-op, whereas Rg.Plugins.Popup throws when there is no page
        /// to pop.
        /// </summary>
        public Task PopAsync(bool animate = true)
        {
            PopupPage top;
            lock (gate)
            {
                if (stack.Count == 0) return Task.CompletedTask;
                top = stack[stack.Count - 1];
            }
            Remove(top);
            return Task.CompletedTask;
        }

        public Task PopAllAsync(bool animate = true)
        {
            while (true)
            {
                PopupPage top;
                lock (gate)
                {
                    if (stack.Count == 0) break;
                    top = stack[stack.Count - 1];
                }
                Remove(top);
            }
            return Task.CompletedTask;
        }

        // Used by PopupPage.SendBackgroundClicked: that page, wherever it sits in the stack.
        internal void Remove(PopupPage page)
        {
            lock (gate)
            {
                if (!stack.Remove(page)) return;
            }
            page.SendDisappearing();
            page.Parent = null;
            StackChanged?.Invoke();
        }
    }

    static class PopupNavigationExtensions
    {
        internal static void RemovePage(this IPopupNavigation nav, PopupPage page)
        {
            if (nav is PopupNavigation own) own.Remove(page);
        }
    }
}
