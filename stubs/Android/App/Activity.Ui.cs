// Stand-in for the UI side of Android.App.Activity (Mono.Android): content view, title, inflaters, window, options and context menus, dialogs.
using System.Collections.Generic;
using System.Reflection;
using Android.Support.V7.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App
{
    public partial class Activity
    {
        FrameLayout decor;
        string title;
        LayoutInflater layoutInflater;
        MenuInflater menuInflater;
        Window window;
        IWindowManager windowManager;
        internal Views.Menu OptionsMenu, ContextMenu;
        internal bool OptionsMenuShown, OptionsMenuOpen;
        internal readonly List<AlertDialog> Dialogs = new List<AlertDialog>();

        internal FrameLayout Decor => decor ?? (decor = new FrameLayout(this, null) { Id = Resource.Id.Content, Token = new Host.WindowToken() });

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(layoutResID, null));
        }

        public virtual void SetContentView(View view)
        {
            Decor.Children.Clear();
            Decor.AddView(view);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        public View FindViewById(int id)
        {
            return Decor.Find(id);
        }

        public string Title
        {
            // When no title has been set, this stub returns the [Activity] Label or, if there is
            // none, the class name. Android takes an unset activity title from the manifest label,
            // which falls back to the application's label, not to a class name.
            get { return title ?? GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? GetType().Name; }
            set
            {
                title = value;
                var bar = (this as AppCompatActivity)?.SupportActionBar;
                if (bar != null)
                    bar.Title = value;
            }
        }

        public LayoutInflater LayoutInflater => layoutInflater ?? (layoutInflater = new LayoutInflater(this));
        public MenuInflater MenuInflater => menuInflater ?? (menuInflater = new MenuInflater());
        public Window Window => window ?? (window = new Window());
        public IWindowManager WindowManager => windowManager ?? (windowManager = new Views.WindowManager());
        public View CurrentFocus => Decor.Focused;

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
        }

        public virtual bool OnContextItemSelected(IMenuItem item)
        {
            return false;
        }

        public void RegisterForContextMenu(View view)
        {
            view.ContextMenuOwner = this;
            view.LongClickable = true;
        }

        /// <summary>The layout pass after a change: the options menu is built once, the lists get their rows, the keyboard goes with its field.</summary>
        internal void Layout()
        {
            if (OptionsMenu == null)
            {
                OptionsMenu = new Views.Menu();
                OptionsMenuShown = OnCreateOptionsMenu(OptionsMenu) && OnPrepareOptionsMenu(OptionsMenu);
            }
            Layout(Decor);
            foreach (var dialog in Dialogs)
                Layout(dialog.Root);
            if (!((Dialogs.Count > 0 ? (View)Dialogs[Dialogs.Count - 1].Root : Decor).Focused is EditText))
                InputMethodManager.Shown = false;
        }

        static void Layout(View view)
        {
            (view as AdapterView)?.Layout();
            if (view is ViewGroup group)
                foreach (var child in group.Children.ToArray())
                    Layout(child);
        }

        internal bool OpenContextMenu(View view, IContextMenuContextMenuInfo info)
        {
            var menu = new Views.Menu();
            OnCreateContextMenu(menu, view, info);
            foreach (var item in menu.Items)
                item.MenuInfo = info;
            ContextMenu = menu.Items.Count > 0 ? menu : null;
            return ContextMenu != null;
        }
    }
}
