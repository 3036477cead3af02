/*
 * Reads the OpenGL version, vendor, renderer and extension names from the current context and
 * caches them in one lazily built instance. Current fills in the version strings on first access.
 * Extensions fills in its name table on first read: up to version 2.1 from the single extension
 * string, and after that from indexed queries. EnsureExtensionsInit then rewrites every table
 * value once through LoadExtByName. Both lazy paths call GL, so the first access needs a current
 * context on the calling thread.
 */
using Boolean = System.Boolean;
using System;
using System.Collections.Generic;
using System.Text;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using OpenFW.GlUtil;
using OpenFW.GlUtil.Private;

namespace OpenFW.GlUtil
{
	public class VersionInfo
	{
		static private VersionInfo _current = null;

		public static VersionInfo Current
		{
			get
			{
				if (_current == null)
				{
					_current = new VersionInfo();
					_current.InitBase();
				}
				return _current;
			}
		}

		public Dictionary<String, Boolean> Extensions
		{
			get
			{
				if (_extensions == null) InitExtensionNames();
				return _extensions;
			}
		}
		public Int32 Major { get; private set; }
		public Int32 Minor { get; private set; }
		public String RendererName { get; private set; }
		public String VendorName { get; private set; }
		public String VersionName { get; private set; }

		public Boolean GLEXT_SGIS_texture_edge_clamp { get { return Extensions.ContainsKey("GL_SGIS_texture_edge_clamp"); } }
		public Boolean GLEXT_EXT_texture_edge_clamp { get { return Extensions.ContainsKey("GL_EXT_texture_edge_clamp"); } }
		public Boolean GLEXT_texture_sRGB { get { return Extensions.ContainsKey("GL_EXT_texture_sRGB"); } }		
		public Boolean GLEXT_texture_non_power_of_two { get { return Extensions.ContainsKey("GL_ARB_texture_non_power_of_two"); } }
		/// <summary>
		/// Unlike the other flags, this one needs the table value to be true, not just the name to
		/// be present.
		/// </summary>
		public Boolean GLEXT_framebuffer_object { get { return this.Extensions.ContainsKey("GL_EXT_framebuffer_object") && this.Extensions["GL_EXT_framebuffer_object"]; } }
		public Boolean GLEXT_framebuffer_blit { get { return this.Extensions.ContainsKey("GL_EXT_framebuffer_blit"); } }

		private VersionInfo() { }

		private void InitBase()
		{
			this.VersionName  = GL.GetString(StringName.Version);
			this.VendorName   = GL.GetString(StringName.Vendor);
			this.RendererName = GL.GetString(StringName.Renderer);
			
			// Only the first three characters are parsed. Example: a version string starting
			// "4.6.0" gives "4.6", so Major is 4 and Minor is 6.
			var ver = new Version(VersionName.Length <= 2 ? VersionName : VersionName.Substring(0, 3));

			this.Major = ver.Major;
			this.Minor = ver.Minor;
		}

		private Dictionary<String, Boolean> _extensions = null;
		private Boolean _extensionsInitialized = false;
		internal void EnsureExtensionsInit()
		{
			if (_extensionsInitialized) return;

			using (new GlResource.TransientContextLock())
			{
				ProcExtsFromExtString();

				_extensionsInitialized = true;
			}
		}
		private void InitExtensionNames()
		{
			_extensions = new Dictionary<String, Boolean>();
			var ver = new Version(this.Major, this.Minor);;

			if (ver <= new Version(2, 1))
			{
				var ext = GL.GetString(StringName.Extensions);
				// Add throws if the same name appears twice.
				foreach (var e in ext.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) _extensions.Add(e, true);
			}
			else
			{
				var numExt = GL.GetInteger(GetPName.NumExtensions);
				for (Int32 i = 0; i < numExt; ++i) { var ext = GL.GetString(StringNameIndexed.Extensions, i);	_extensions.Add(ext, true); }
			}
		}
		private void ProcExtsFromExtString()
		{
			// The keys are copied first so that the loop does not enumerate the dictionary it
			// writes to.
			var names = new List<String>(Extensions.Keys);
			foreach (var key in names)
			{
				Extensions[key] = LoadExtByName(key);
			}
		}
		private Boolean LoadExtByName(String extName)
		{
			return false;
		}
	}
}
