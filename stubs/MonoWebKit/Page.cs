// Stand-in for the browser engine's document: the page as fetched, which is both the document
// and its document element. OuterHTML is its text; nothing is parsed or rendered, and members
// that the WebBrowser control does not call throw NotImplementedException.
using System;
using System.IO;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that the stand-in never raises

namespace Mono.WebKit
{
    public class Page : IDocument, IElement
    {
        private readonly string _html;

        public Page(string html)
        {
            _html = html;
        }

        /// <summary>
        /// A browser DOM returns the root html element here, a node apart from the document, but
        /// this stub returns the same object.
        /// </summary>
        public IElement DocumentElement { get { return this; } }
        /// <summary>
        /// A browser's outerHTML is serialized from the parsed tree and can be set to replace the
        /// element, whereas here reading returns the fetched string unchanged, an empty string
        /// before any load, and setting throws.
        /// </summary>
        public string OuterHTML { get { return _html; } set { throw new NotImplementedException(); } }

        // INode
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
        public IAttributeCollection Attributes { get { throw new NotImplementedException(); } }
        public INodeList ChildNodes { get { throw new NotImplementedException(); } }
        public INode FirstChild { get { throw new NotImplementedException(); } }
        public INode LastChild { get { throw new NotImplementedException(); } }
        public string LocalName { get { throw new NotImplementedException(); } }
        public INode Next { get { throw new NotImplementedException(); } }
        public IDocument Owner { get { throw new NotImplementedException(); } }
        public INode Parent { get { throw new NotImplementedException(); } }
        public INode Previous { get { throw new NotImplementedException(); } }
        public NodeType Type { get { throw new NotImplementedException(); } }
        public string Value { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IntPtr AccessibleObject { get { throw new NotImplementedException(); } }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotImplementedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotImplementedException(); }
        public INode RemoveChild(INode child) { throw new NotImplementedException(); }
        public INode AppendChild(INode child) { throw new NotImplementedException(); }
        public void FireEvent(string eventName) { throw new NotImplementedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotImplementedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotImplementedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotImplementedException(); }

        // IDocument
        public event EventHandler LoadStopped;
        public IElement Active { get { throw new NotImplementedException(); } }
        public string ActiveLinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IElementCollection Anchors { get { throw new NotImplementedException(); } }
        public IElementCollection Applets { get { throw new NotImplementedException(); } }
        public string Background { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string BackColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IElement Body { get { throw new NotImplementedException(); } }
        public string Charset { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string Cookie { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IDocumentType DocType { get { throw new NotImplementedException(); } }
        public string Domain { get { throw new NotImplementedException(); } }
        public string ForeColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IElementCollection Forms { get { throw new NotImplementedException(); } }
        public IElementCollection Images { get { throw new NotImplementedException(); } }
        public IDOMImplementation Implementation { get { throw new NotImplementedException(); } }
        public string LinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IElementCollection Links { get { throw new NotImplementedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotImplementedException(); } }
        public string Title { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string Url { get { throw new NotImplementedException(); } }
        public string VisitedLinkColor { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public IWindow Window { get { throw new NotImplementedException(); } }
        public IAttribute CreateAttribute(string name) { throw new NotImplementedException(); }
        public IElement CreateElement(string tagName) { throw new NotImplementedException(); }
        public IElement GetElementById(string id) { throw new NotImplementedException(); }
        public IElement GetElement(int x, int y) { throw new NotImplementedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotImplementedException(); }
        public void Write(string text) { throw new NotImplementedException(); }
        public string InvokeScript(string script) { throw new NotImplementedException(); }

        // IElement
        public IElementCollection All { get { throw new NotImplementedException(); } }
        public IElementCollection Children { get { throw new NotImplementedException(); } }
        public int ClientWidth { get { throw new NotImplementedException(); } }
        public int ClientHeight { get { throw new NotImplementedException(); } }
        public int ScrollHeight { get { throw new NotImplementedException(); } }
        public int ScrollWidth { get { throw new NotImplementedException(); } }
        public int ScrollLeft { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int ScrollTop { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int OffsetHeight { get { throw new NotImplementedException(); } }
        public int OffsetWidth { get { throw new NotImplementedException(); } }
        public int OffsetLeft { get { throw new NotImplementedException(); } }
        public int OffsetTop { get { throw new NotImplementedException(); } }
        public IElement OffsetParent { get { throw new NotImplementedException(); } }
        public string InnerText { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string InnerHTML { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string OuterText { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string Style { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public int TabIndex { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public string TagName { get { throw new NotImplementedException(); } }
        public bool Disabled { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        public Stream ContentStream { get { throw new NotImplementedException(); } }
        public IElement AppendChild(IElement child) { throw new NotImplementedException(); }
        public void Blur() { throw new NotImplementedException(); }
        public void Focus() { throw new NotImplementedException(); }
        public bool HasAttribute(string name) { throw new NotImplementedException(); }
        public string GetAttribute(string name) { throw new NotImplementedException(); }
        public void ScrollIntoView(bool alignWithTop) { throw new NotImplementedException(); }
        public void SetAttribute(string name, string value) { throw new NotImplementedException(); }
    }
}
