// Stands in for the browser engine behind Mono's WebBrowser control (loaded when MONO_BROWSER_ENGINE=webkit):
// Navigate fetches the page with WebClient, raises progress up to completion on the UI thread, and
// offers the page's tags with their attributes as written. It renders nothing; members no caller
// reaches throw NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67
namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        static NotImplementedException X => new NotImplementedException();
        Node document;
        string address;

        /// <summary>
        /// Load ignores the handle and size and creates no view. The focus, activation and resize
        /// calls below do nothing, so the control never shows anything.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) => true;
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public IDocument Document => document;
        public INavigation Navigation => this;

        /// <summary>
        /// Loads the page; WebClient raises its events on the caller's SynchronizationContext, so
        /// the handlers below run on the UI thread. LoadFinished comes before the last progress
        /// report because the control hands out its Document only after LoadFinished.
        /// </summary>
        public void Go(string url)
        {
            address = url;
            document = null;
            var web = new WebClient();
            web.DownloadProgressChanged += (s, e) => Progress(Math.Min(e.ProgressPercentage, 99));
            web.DownloadStringCompleted += (s, e) =>
            {
                // A failed download gives a page with no tags, and LoadFinished and 100 percent
                // are still raised, so callers see an ordinary empty page rather than an error.
                document = new Node(e.Error == null ? e.Result : "");
                LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
                Progress(100);
            };
            Progress(0);
            web.DownloadStringAsync(new Uri(url));
        }

        /// <summary>The control calls this from Refresh, also when its Visible changes, after clearing its document.</summary>
        public void Reload(ReloadOption option)
        {
            // The option is ignored, and before any Go there is no address, so nothing happens.
            if (address != null)
                Go(address);
        }

        void Progress(int percent) => ProgressChanged?.Invoke(this, new Mono.WebBrowser.ProgressChangedEventArgs(percent, 100));

        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool Initialized => throw X;
        public IWindow Window => throw X;
        public bool Offline { get => throw X; set => throw X; }
        public void Render(byte[] data) => throw X;
        public void Render(string html) => throw X;
        public void Render(string html, string uri, string contentType) => throw X;
        public void ExecuteScript(string script) => throw X;
        public bool CanGoBack => throw X;
        public bool CanGoForward => throw X;
        public int HistoryCount => throw X;
        public bool Back() => throw X;
        public bool Forward() => throw X;
        public void Home() => throw X;
        public void Reload() => throw X;
        public void Stop() => throw X;
        public void Go(int index) => throw X;
        public void Go(int index, bool relative) => throw X;
        public void Go(string url, LoadFlags flags) => throw X;
    }

    /// <summary>
    /// A loaded page (holding every start tag of it) or one of its tags (holding its attributes).
    /// </summary>
    class Node : IDocument, IElement
    {
        static NotImplementedException X => new NotImplementedException();
        /// <summary>
        /// Only start tags are matched, anywhere in the text, so a tag written inside a comment or
        /// script is found too. No tree is built: ChildNodes, Parent and the like throw.
        /// </summary>
        static readonly Regex TagPattern = new Regex(@"<([a-zA-Z][\w:-]*)((?:[^>""']|""[^""]*""|'[^']*')*)>");
        static readonly Regex AttributePattern = new Regex(@"([^\s=/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
        readonly List<Node> tags = new List<Node>();
        readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string tag;

        public Node(string html)
        {
            foreach (Match m in TagPattern.Matches(html))
            {
                var node = new Node("") { tag = m.Groups[1].Value };
                // An attribute without a value maps to an empty string. Values stay as written, so
                // &amp; in an href stays &amp; where a browser DOM gives &. A repeated attribute
                // keeps its last value, where HTML parsing keeps the first.
                foreach (Match a in AttributePattern.Matches(m.Groups[2].Value))
                    node.attributes[a.Groups[1].Value] = a.Groups[2].Value + a.Groups[3].Value + a.Groups[4].Value;
                tags.Add(node);
            }
        }

        /// <summary>
        /// The search runs over the flat list of every start tag on the page, ignoring case.
        /// </summary>
        public IElementCollection GetElementsByTagName(string name) => new Nodes(tags.Where(n => string.Equals(n.tag, name, StringComparison.OrdinalIgnoreCase)));
        public string GetAttribute(string name) => attributes.TryGetValue(name, out var value) ? value : "";

        public IAttributeCollection Attributes => throw X;
        public INodeList ChildNodes => throw X;
        public INode FirstChild => throw X;
        public INode LastChild => throw X;
        public string LocalName => throw X;
        public INode Next => throw X;
        public IDocument Owner => throw X;
        public INode Parent => throw X;
        public INode Previous => throw X;
        public NodeType Type => throw X;
        public string Value { get => throw X; set => throw X; }
        public IntPtr AccessibleObject => throw X;
        public INode InsertBefore(INode newChild, INode refChild) => throw X;
        public INode ReplaceChild(INode newChild, INode oldChild) => throw X;
        public INode RemoveChild(INode child) => throw X;
        public INode AppendChild(INode child) => throw X;
        public void FireEvent(string eventName) => throw X;
        public void AttachEventHandler(string eventName, EventHandler handler) => throw X;
        public void DetachEventHandler(string eventName, EventHandler handler) => throw X;
        public void AttachEventHandler(string eventName, Delegate handler) => throw X;
        public void DetachEventHandler(string eventName, Delegate handler) => throw X;
        public IElement Active => throw X;
        public string ActiveLinkColor { get => throw X; set => throw X; }
        public IElementCollection Anchors => throw X;
        public IElementCollection Applets => throw X;
        public string Background { get => throw X; set => throw X; }
        public string BackColor { get => throw X; set => throw X; }
        public IElement Body => throw X;
        public string Charset { get => throw X; set => throw X; }
        public string Cookie { get => throw X; set => throw X; }
        public IElement DocumentElement => throw X;
        public IDocumentType DocType => throw X;
        public string Domain => throw X;
        public string ForeColor { get => throw X; set => throw X; }
        public IElementCollection Forms => throw X;
        public IElementCollection Images => throw X;
        public IDOMImplementation Implementation => throw X;
        public string LinkColor { get => throw X; set => throw X; }
        public IElementCollection Links => throw X;
        public IStylesheetList Stylesheets => throw X;
        public string Title { get => throw X; set => throw X; }
        public string Url => throw X;
        public string VisitedLinkColor { get => throw X; set => throw X; }
        public IWindow Window => throw X;
        public IAttribute CreateAttribute(string name) => throw X;
        public IElement CreateElement(string tagName) => throw X;
        public IElement GetElementById(string id) => throw X;
        public IElement GetElement(int x, int y) => throw X;
        public void Write(string text) => throw X;
        public string InvokeScript(string script) => throw X;
        public IElementCollection All => throw X;
        public IElementCollection Children => throw X;
        public int ClientWidth => throw X;
        public int ClientHeight => throw X;
        public int ScrollHeight => throw X;
        public int ScrollWidth => throw X;
        public int ScrollLeft { get => throw X; set => throw X; }
        public int ScrollTop { get => throw X; set => throw X; }
        public int OffsetHeight => throw X;
        public int OffsetWidth => throw X;
        public int OffsetLeft => throw X;
        public int OffsetTop => throw X;
        public IElement OffsetParent => throw X;
        public string InnerText { get => throw X; set => throw X; }
        public string InnerHTML { get => throw X; set => throw X; }
        public string OuterText { get => throw X; set => throw X; }
        public string OuterHTML { get => throw X; set => throw X; }
        public string Style { get => throw X; set => throw X; }
        public int TabIndex { get => throw X; set => throw X; }
        public string TagName => throw X;
        public bool Disabled { get => throw X; set => throw X; }
        public Stream ContentStream => throw X;
        public IElement AppendChild(IElement child) => throw X;
        public void Blur() => throw X;
        public void Focus() => throw X;
        public bool HasAttribute(string name) => throw X;
        public void ScrollIntoView(bool alignWithTop) => throw X;
        public void SetAttribute(string name, string value) => throw X;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
        public event EventHandler LoadStopped;
    }

    /// <summary>The tags GetElementsByTagName found.</summary>
    class Nodes : ArrayList, IElementCollection
    {
        public Nodes(IEnumerable<Node> nodes) : base(nodes.ToArray()) { }
        INode INodeList.this[int index] { get => (INode)this[index]; set => this[index] = value; }
        IElement IElementCollection.this[int index] { get => (IElement)this[index]; set => this[index] = value; }
    }
}
