using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LORRITEC {

/// <summary>
/// Most recently used files list: numbered menu entries under the given "Recent files" item,
/// newest first, kept under a registry key of the current user.
/// </summary>
public class MruMenu {

  public delegate void ClickedHandler(int number, string filename);

  protected ClickedHandler clickedHandler;
  protected MenuItem recentFileMenuItem;
  protected string registryKeyName;
  protected int numEntries = 0;
  protected int maxEntries = 4;
  protected int maxShortenPathLength = 96;

  protected MruMenu()
      {
      }

  protected void Init(MenuItem _recentFileMenuItem, ClickedHandler _clickedHandler, string _registryKeyName, bool loadFromRegistry, int _maxEntries)
      {
      recentFileMenuItem = _recentFileMenuItem;
      clickedHandler = _clickedHandler;
      registryKeyName = _registryKeyName;
      maxEntries = _maxEntries;
      numEntries = 0;
      if (registryKeyName != null && loadFromRegistry)
          LoadFromRegistry();
      }

  /// <summary>
  /// The collection that holds the entries.
  /// </summary>
  public virtual Menu.MenuItemCollection MenuItems {
      get { return recentFileMenuItem.MenuItems; }
      }

  public virtual int StartIndex {
      get { return 0; }
      }

  public virtual int EndIndex {
      get { return StartIndex + numEntries; }
      }

  /// <summary>
  /// Called once the first entry is in the list.
  /// </summary>
  protected virtual void Enable() {
      recentFileMenuItem.Enabled = true;
      }

  /// <summary>
  /// Called instead of removing the last entry: removes it and leaves the list empty.
  /// </summary>
  protected virtual void Disable() {
      MenuItems.RemoveAt(StartIndex);
      recentFileMenuItem.Enabled = false;
      }

  /// <summary>
  /// Called when a new entry has become the first one.
  /// </summary>
  protected virtual void SetFirstFile(MenuItem menuItem) {
      }

  /// <summary>
  /// Puts the file at the top of the list (moving it there if it is already listed).
  /// </summary>
  public void AddFile(string filename)
      {
      if (filename == null || filename.Trim() == "")
          return;
      RemoveFile(filename);
      MenuItem item = new MenuItem(filename, new EventHandler(OnClick));
      item.Tag = filename;
      MenuItems.Add(StartIndex, item);
      SetFirstFile(item);
      numEntries++;
      if (numEntries == 1)
          Enable();
      if (numEntries > maxEntries)
          RemoveEntry(numEntries - 1);
      Renumber();
      }

  public void RemoveFile(string filename)
      {
      for (int i = 0; i < numEntries; i++)
          {
          if (string.Compare((string)MenuItems[StartIndex + i].Tag, filename, true) == 0)
              {
              RemoveEntry(i);
              Renumber();
              return;
              }
          }
      }

  private void RemoveEntry(int number)
      {
      if (numEntries == 1)
          {
          Disable();
          numEntries = 0;
          return;
          }
      MenuItem item = MenuItems[StartIndex + number];
      if (number == 0)
          SetFirstFile(MenuItems[StartIndex + 1]);
      MenuItems.Remove(item);
      numEntries--;
      }

  private void Renumber()
      {
      for (int i = 0; i < numEntries; i++)
          {
          MenuItem item = MenuItems[StartIndex + i];
          item.Text = "&" + (i + 1) + " " + ShortenPath((string)item.Tag);
          }
      }

  private string ShortenPath(string path)
      {
      if (path.Length <= maxShortenPathLength)
          return path;
      return "..." + path.Substring(path.Length - maxShortenPathLength + 3);
      }

  private void OnClick(object sender, EventArgs e)
      {
      MenuItem item = (MenuItem)sender;
      if (clickedHandler != null)
          clickedHandler(item.Index - StartIndex + 1, (string)item.Tag);
      }

  /// <summary>
  /// Reads File1..FileN from the registry key; File1 is the newest.
  /// </summary>
  public void LoadFromRegistry()
      {
      if (registryKeyName == null)
          return;
      using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryKeyName))
          {
          if (key == null)
              return;
          for (int i = maxEntries; i >= 1; i--)
              {
              string filename = key.GetValue("File" + i) as string;
              if (filename != null)
                  AddFile(filename);
              }
          }
      }

  public void SaveToRegistry()
      {
      if (registryKeyName == null)
          return;
      using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryKeyName))
          {
          foreach (string name in key.GetValueNames())
              key.DeleteValue(name);
          for (int i = 0; i < numEntries; i++)
              key.SetValue("File" + (i + 1), (string)MenuItems[StartIndex + i].Tag);
          }
      }

}//end of class MruMenu
}//end of LORRITEC
