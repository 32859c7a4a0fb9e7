/*
 * Keeps a most-recently-used file list inline in the parent menu of a placeholder item, not in a
 * submenu of its own. Each constructor fixes path shortening at 128 and passes the placeholder,
 * click handler, optional registry key, load flag and entry limit (4 when not given) to the base
 * Init. The base class places entries through MenuItems, StartIndex and EndIndex. It switches
 * between the placeholder and real entries through Enable, SetFirstFile and Disable.
 */
using System.Windows.Forms;

namespace LORRITEC {

public class MruMenuInline:MruMenu {

  /// <summary>
  /// Top item of the inline list: the placeholder while the list is empty, otherwise the item last
  /// passed to SetFirstFile.
  /// </summary>
  protected MenuItem firstMenuItem;


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler)
     {
     maxShortenPathLength = 128;
     // firstMenuItem is assigned before Init is called, because MenuItems and StartIndex
     // dereference it and would throw while it is null.
     firstMenuItem = _recentFileMenuItem;
     Init(_recentFileMenuItem, _clickedHandler, null, false, 4);
     }


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, int _maxEntries)
      {
      maxShortenPathLength = 128;
      firstMenuItem = _recentFileMenuItem;
      Init(_recentFileMenuItem, _clickedHandler, null, false, _maxEntries);
      }


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, string _registryKeyName)
      {
      maxShortenPathLength = 128;
      firstMenuItem = _recentFileMenuItem;
      Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, true, 4);
      }


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, string _registryKeyName, int _maxEntries)
      {
      maxShortenPathLength = 128;
      firstMenuItem = _recentFileMenuItem;
      Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, true, _maxEntries);
      }


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, string _registryKeyName, bool loadFromRegistry)
      {
      maxShortenPathLength = 128;
      firstMenuItem = _recentFileMenuItem;
      Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, loadFromRegistry, 4);
      }


  public MruMenuInline(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, string _registryKeyName, bool loadFromRegistry, int _maxEntries)
      {
      maxShortenPathLength = 128;
      firstMenuItem = _recentFileMenuItem;
      Init(_recentFileMenuItem, _clickedHandler, _registryKeyName, loadFromRegistry, _maxEntries);
      }

      /// <summary>
      /// Entries share the placeholder's parent collection, so this throws if the current first
      /// item has no parent menu.
      /// </summary>
      public override Menu.MenuItemCollection MenuItems {
          get {
                  return firstMenuItem.Parent.MenuItems;
                                                       }
                                                     }

    public override int StartIndex {
        get {
              return firstMenuItem.Index;
                                   }
                                 }


    /// <summary>
    /// One past the last entry: with the first entry at index 3 and numEntries 2, entries sit at 3
    /// and 4 and EndIndex is 5.
    /// </summary>
    public override int EndIndex {
        get {
              return StartIndex + numEntries;
                                 }
                               }


    protected override void Enable() {
       // Once real entries exist, the placeholder is taken out of the parent menu and holds no
       // index there.
       MenuItems.Remove(recentFileMenuItem);
                                    }


    protected override void SetFirstFile(MenuItem menuItem) {
       firstMenuItem = menuItem;
                                                           }


    protected override void Disable() {
      // Inserting at firstMenuItem.Index pushes that item down by one, so the placeholder takes
      // its slot before the old first item is removed. Resetting firstMenuItem then points
      // StartIndex back at the placeholder.
      MenuItems.Add(firstMenuItem.Index, recentFileMenuItem);
      MenuItems.Remove(firstMenuItem);
      firstMenuItem = recentFileMenuItem;
                           }

}//end of class MruMenuInline
}//end of LORRITEC
