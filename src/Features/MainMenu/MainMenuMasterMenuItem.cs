/*
 * Holds the data for one main-menu entry (type, title, icon, target type, colors and two flags) as
 * bindable properties. Each setter stores the new value and then calls NotifyPropertyChanged,
 * which raises PropertyChanged with that setter's own property name, so a bound view refreshes
 * just that property. The constructor seeds the colors and flags before any subscriber can attach.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using DraraRel.Core.Style;

namespace DraraRel.Features.MainMenu
{
    public partial class MainMenuMasterMenuItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so construction
        /// raises no change events; a new item starts with a transparent background, StyleKit's
        /// white text color, hiding the menu on click and showing its bottom separator.
        /// </summary>
        public MainMenuMasterMenuItem()
        {
            _BackgroundColor = Color.Transparent;
            _TextColor = StyleKit.TextMainColorWhite;

            _HideMenuOnClick = true;
            _BottomSeparatorVisible = true;
        }

        private MenuItemType _MenuItemTypeDef;
        public MenuItemType MenuItemTypeDef
        {
            get => _MenuItemTypeDef;
            set
            {
                _MenuItemTypeDef = value;
                // Raises the event on every assignment, including one that repeats the current
                // value.
                NotifyPropertyChanged();
            }
        }

        private string _Title;
        public string Title
        {
            get => _Title;
            set
            {
                _Title = value;
                NotifyPropertyChanged();
            }
        }

        private string _Icon;
        public string Icon
        {
            get => _Icon;
            set
            {
                _Icon = value;
                NotifyPropertyChanged();
            }
        }

        private Type _TargetType;
        public Type TargetType
        {
            get => _TargetType;
            set
            {
                _TargetType = value;
                NotifyPropertyChanged();
            }
        }

        public Color BackgroundColor
        {
            get => _BackgroundColor;
            set
            {
                _BackgroundColor = value;
                NotifyPropertyChanged();
            }
        }

        public Color TextColor
        {
            get => _TextColor;
            set
            {
                _TextColor = value;
                NotifyPropertyChanged();
            }
        }

        private bool _HideMenuOnClick;
        public bool HideMenuOnClick
        {
            get => _HideMenuOnClick;
            set
            {
                _HideMenuOnClick = value;
                NotifyPropertyChanged();
            }
        }

        private bool _BottomSeparatorVisible;
        public bool BottomSeparatorVisible
        {
            get => _BottomSeparatorVisible;
            set
            {
                _BottomSeparatorVisible = value;
                NotifyPropertyChanged();
            }
        }

        //INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName makes a call from the Title setter pass "Title"; with no subscribers
        /// the null-conditional invoke does nothing. It is virtual, so a subclass can override how
        /// changes are raised.
        /// </summary>
        protected virtual void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
