/*
 * Supplies ribbon markup adding a tab with one button, and opens the add-in's task pane when
 * clicked. Office reads GetCustomUI, then calls OnOpenResolver by its onAction name.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace DalsaRen
{
    [ComVisible(true)]
    public sealed class MainRibbon : IRibbonExtensibility
    {
        public string GetCustomUI(string ribbonId)
        {
            return @"
<customUI xmlns='http://schemas.microsoft.com/office/2009/07/customui'>
  <ribbon>
    <tabs>
      <tab id='N2PTab' label='Name to Profile'>
        <group id='N2PGroup' label='Resolver'>
          <button id='OpenResolverButton'
                  label='Open Resolver'
                  size='large'
                  imageMso='ContactPicture'
                  onAction='OnOpenResolver' />
        </group>
      </tab>
    </tabs>
  </ribbon>
</customUI>";
        }

        /// <summary>
        /// Must stay public and keep this name and signature, or the button's onAction callback
        /// will not bind.
        /// </summary>
        public void OnOpenResolver(IRibbonControl control)
        {
            Globals.ThisAddIn.ShowTaskPane();
        }
    }
}
