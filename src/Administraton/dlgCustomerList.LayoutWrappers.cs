/*
 * Static pass-through helpers for building a form's layout: each takes its targets as plain
 * object, casts them to the concrete WinForms or DevExpress type, and sets one property, adds a
 * range of items, or subscribes one handler. Collection work takes two steps: a Get method returns
 * the live collection as object, and the matching Add method casts it back and fills it. A wrong
 * runtime type makes any cast throw InvalidCastException. The last few helpers finish a layout
 * pass by resuming layout and ending component initialization.
 */
namespace eldaVex.Administraton
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPrinting;
    using ZalneNex;
    using ZalneNex.Dev;
    using ZalneNex.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class dlgCustomerList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Casting null to ContextMenuStrip succeeds, so a null menu clears the control's context
        /// menu, while a null control throws on the property access.
        /// </summary>
        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        internal static void SetDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        internal static void SetLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetGridMainView(object grid, object view)
        {
            ((GridControl)grid).MainView = (BaseView)view;
        }

        internal static void SetTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// The returned collection is the grid's own, so AddGridViews on it changes the grid
        /// directly; it holds the views registered with the grid.
        /// </summary>
        internal static object GetGridViewCollection(object grid)
        {
            return ((GridControl)grid).ViewCollection;
        }

        /// <summary>
        /// Array covariance lets an array typed more narrowly, such as GridView[], pass the cast to
        /// BaseView[]; an array of any other element type throws.
        /// </summary>
        internal static void AddGridViews(object collection, object views)
        {
            ((ViewRepositoryCollection)collection).AddRange((BaseView[])views);
        }

        /// <summary>
        /// Tells the dock manager which container hosts its panels.
        /// </summary>
        internal static void SetDockManagerForm(object manager, object form)
        {
            ((DockManager)manager).Form = (ContainerControl)form;
        }

        /// <summary>
        /// Pairs with AddDockPanels: the returned collection holds the panels docked directly to
        /// the form rather than nested in other panels.
        /// </summary>
        internal static object GetDockRootPanels(object manager)
        {
            return ((DockManager)manager).RootPanels;
        }

        internal static void AddDockPanels(object collection, object panels)
        {
            ((DockPanelCollection)collection).AddRange((DockPanel[])panels);
        }

        /// <summary>
        /// Pairs with AddStrings, whose collection is typed as one of strings, so entries are names
        /// rather than control instances.
        /// </summary>
        internal static object GetDockTopZIndexControls(object manager)
        {
            return ((DockManager)manager).TopZIndexControls;
        }

        internal static void AddStrings(object collection, object values)
        {
            ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection)collection).AddRange((string[])values);
        }

        /// <summary>
        /// Pairs with AddControl, which adds one control per call, unlike the AddRange helpers
        /// elsewhere in this class.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }

        /// <summary>
        /// Uses the DevExpress DockingStyle enum, not the WinForms DockStyle taken by SetDock; the
        /// two are separate types and are not interchangeable.
        /// </summary>
        internal static void SetDockPanelDock(object panel, DockingStyle dock)
        {
            ((DockPanel)panel).Dock = dock;
        }

        /// <summary>
        /// The Guid gives the panel an identity of its own, apart from its name.
        /// </summary>
        internal static void SetDockPanelId(object panel, Guid id)
        {
            ((DockPanel)panel).ID = id;
        }

        internal static void SetDockPanelLocation(object panel, Point location)
        {
            ((DockPanel)panel).Location = location;
        }

        /// <summary>
        /// Sets OriginalSize separately from Size in SetDockPanelSize, so both can be given
        /// different values.
        /// </summary>
        internal static void SetDockPanelOriginalSize(object panel, Size size)
        {
            ((DockPanel)panel).OriginalSize = size;
        }

        internal static void SetDockPanelSize(object panel, Size size)
        {
            ((DockPanel)panel).Size = size;
        }

        internal static void SetNavBarActiveGroup(object navBar, object group)
        {
            ((NavBarControl)navBar).ActiveGroup = (NavBarGroup)group;
        }

        internal static void SetNavBarContentButtonHint(object navBar, object hint)
        {
            ((NavBarControl)navBar).ContentButtonHint = (string)hint;
        }

        internal static object GetNavBarGroups(object navBar)
        {
            return ((NavBarControl)navBar).Groups;
        }

        internal static void AddNavBarGroups(object collection, object groups)
        {
            ((NavGroupCollection)collection).AddRange((NavBarGroup[])groups);
        }

        internal static object GetNavBarItems(object navBar)
        {
            return ((NavBarControl)navBar).Items;
        }

        internal static void AddNavBarItems(object collection, object items)
        {
            ((NavItemCollection)collection).AddRange((NavBarItem[])items);
        }

        internal static object GetNavPaneOptions(object navBar)
        {
            return ((NavBarControl)navBar).OptionsNavPane;
        }

        internal static void SetNavPaneExpandedWidth(object options, int width)
        {
            ((OptionsNavPane)options).ExpandedWidth = width;
        }

        /// <summary>
        /// Casts to NavElement, so it serves groups and items alike, as does
        /// SetNavElementLargeImage.
        /// </summary>
        internal static void SetNavElementCaption(object element, object caption)
        {
            ((NavElement)element).Caption = (string)caption;
        }

        /// <summary>
        /// The group shows the container's controls in place of item links when its GroupStyle, set
        /// by SetNavGroupStyle, selects the control-container style.
        /// </summary>
        internal static void SetNavGroupControlContainer(object group, object container)
        {
            ((NavBarGroup)group).ControlContainer = (NavBarGroupControlContainer)container;
        }

        internal static void SetNavGroupExpanded(object group, bool expanded)
        {
            ((NavBarGroup)group).Expanded = expanded;
        }

        internal static void SetNavGroupClientHeight(object group, int height)
        {
            ((NavBarGroup)group).GroupClientHeight = height;
        }

        internal static void SetNavGroupStyle(object group, NavBarGroupStyle style)
        {
            ((NavBarGroup)group).GroupStyle = style;
        }

        /// <summary>
        /// NavBarItem and NavBarGroup both derive from ComponentCollectionItem, which is why one
        /// helper names either.
        /// </summary>
        internal static void SetNavComponentName(object item, object name)
        {
            ((ComponentCollectionItem)item).Name = (string)name;
        }

        internal static void SetNavGroupContainerSize(object container, Size size)
        {
            ((NavBarGroupControlContainer)container).Size = size;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static object GetButtonEditButtons(object repositoryItem)
        {
            return ((RepositoryItemButtonEdit)repositoryItem).Buttons;
        }

        internal static void AddEditorButtons(object collection, object buttons)
        {
            ((EditorButtonCollection)collection).AddRange((EditorButton[])buttons);
        }

        /// <summary>
        /// Sets how many rows the combo's drop-down shows before it needs to scroll.
        /// </summary>
        internal static void SetComboDropDownRows(object repositoryItem, int rows)
        {
            ((RepositoryItemComboBox)repositoryItem).DropDownRows = rows;
        }

        /// <summary>
        /// Each handler helper casts to EventHandler, so a delegate of any other type throws
        /// instead of subscribing.
        /// </summary>
        internal static void AddSelectedIndexChanged(object combo, object handler)
        {
            ((ComboBoxEdit)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static object GetNavGroupItemLinks(object group)
        {
            return ((NavBarGroup)group).ItemLinks;
        }

        /// <summary>
        /// Links are what a group displays; adding items through AddNavBarItems alone does not
        /// place them in a group.
        /// </summary>
        internal static void AddNavItemLinks(object collection, object links)
        {
            ((NavLinkCollection)collection).AddRange((NavBarItemLink[])links);
        }

        /// <summary>
        /// The resource getters return images typed as object, which SetNavElementLargeImage casts
        /// back to Image.
        /// </summary>
        internal static object GetResourceImage1()
        {
            return eldaVex.Properties.Resources.yexP8JvflK();
        }

        internal static void SetNavElementLargeImage(object element, object image)
        {
            ((NavElement)element).LargeImage = (Image)image;
        }

        internal static object GetResourceImage2()
        {
            return eldaVex.Properties.Resources.CdWP4nhNAP();
        }

        internal static object GetResourceImage3()
        {
            return eldaVex.Properties.Resources.wZEPxjUQNi();
        }

        internal static object GetResourceImage4()
        {
            return eldaVex.Properties.Resources.ILbPiaWPaY();
        }

        internal static object GetResourceImage5()
        {
            return eldaVex.Properties.Resources.ekdPBqmgUY();
        }

        internal static object GetResourceImage6()
        {
            return eldaVex.Properties.Resources.GGjPE2MsT6();
        }

        /// <summary>
        /// Under font scaling, sizes are multiplied by current font metrics over these dimensions:
        /// designed at 6 by 13 and run at 12 by 26, a 100-pixel-wide control becomes 200.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Same result as GetControls; both return the control's own child collection.
        /// </summary>
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// With performLayout false, resuming only re-enables layout without running pending layout
        /// logic, which PerformControlLayout can then trigger explicitly.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Completes a batch begun with ISupportInitialize.BeginInit, letting the component apply
        /// the property values set while initialization was open.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Casts to XtraForm rather than Control, so any non-XtraForm argument throws even though
        /// ResumeLayout is a Control method.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
