/*
 * Holds what a template carries, a visual tree factory, template content and a style connector,
 * and lets it be frozen. After Seal, the VisualTree and Template setters throw through
 * CheckSealed. ApplyTemplateContent checks its container through the overridable
 * ValidateTemplatedParent.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Windows.Markup;

namespace System.Windows
{
    public abstract class FrameworkTemplate : ISealable
    {
        public FrameworkTemplate()
        {
            _sealed = false;            
        }

        public bool CanSeal { get { return true; } }

        public bool IsSealed { get { return _sealed; } }

        internal bool CanBuildVisualTree
        {
            get { return _canBuildVisualTree; }
            set { _canBuildVisualTree = value; }
        }

        public IStyleConnector StyleConnector
        {
            get { return _styleConnector; }
            set { _styleConnector = value; }
        }

        public FrameworkElementFactory VisualTree
        {
            get { return _visualTree; }
            set
            {
                CheckSealed();
                _visualTree = value;
            }
        }

        public TemplateContent Template
        {
            get { return _template; }
            set
            {
                CheckSealed();
                _template = value;
            }
        }

        /// <summary>
        /// Runs before a guarded setter writes its field, so a sealed template is left unchanged.
        /// The message uses the runtime type name, so a subclass reports its own name.
        /// </summary>
        protected void CheckSealed()
        {
            if (_sealed)
                throw new InvalidOperationException("Cannot change instance values after instance '" + this.GetType().Name + "' has been sealed.");
        }

        /// <summary>
        /// Derived templates can override this; an override that skips the base call leaves _sealed
        /// false, so CheckSealed never throws.
        /// </summary>
        public virtual void Seal()
        {
            _sealed = true;
        }

        internal virtual bool BuildVisualTree(FrameworkElement container)
        {
            return false;
        }

        internal bool ApplyTemplateContent(FrameworkElement container)
        {
            // A null container throws ArgumentNullException here unless a derived override changes
            // the check.
            ValidateTemplatedParent(container);
            return false;
        }

        protected virtual void ValidateTemplatedParent(FrameworkElement templatedParent)
        {
            if (templatedParent == null)
            {
                throw new ArgumentNullException("templatedParent");
            }
        }

        /// <summary>
        /// Nothing here resets this flag, so sealing is one-way.
        /// </summary>
        protected bool _sealed = false;
        private bool _canBuildVisualTree = false;
        private FrameworkElementFactory _visualTree = null; 
        private TemplateContent _template = null;
        private IStyleConnector _styleConnector = null;
    }
}
