// Stand-in for the ActiveX container of System.Windows.Forms.AxHost: Mono's AxHost throws in its
// constructor. It keeps only the members the AxCodeSense wrapper uses. When its handle is created it
// creates the control whose class carries the CLSID as its [Guid] (the stand-in for the COM registry)
// and shows it docked inside itself.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxCodeSense
{
	public class AxHost : Control
	{
		private readonly Guid m_clsid;
		private Control m_ocx;

		public delegate void AboutBoxDelegate();

		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}

		[AttributeUsage(AttributeTargets.Class, Inherited = false)]
		public sealed class ClsidAttribute : Attribute
		{
			/// <summary>
			/// The CLSID is dropped in this stub, unlike WinForms, whose attribute keeps it in
			/// Value; the constructor's CLSID is used instead.
			/// </summary>
			public ClsidAttribute(string strClsid)
			{
			}
		}

		public class InvalidActiveXStateException : Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
				: base("The ActiveX control is not created yet: " + kind + " of " + name + ".")
			{
			}
		}

		public class ConnectionPointCookie
		{
			private readonly ISinkSource m_source;
			private readonly object m_sink;

			public ConnectionPointCookie(object source, object sink, Type eventInterface)
			{
				m_source = (ISinkSource)source;
				m_sink = sink;
				m_source.Advise(sink);
			}

			public void Disconnect()
			{
				m_source.Unadvise(m_sink);
			}
		}

		// What a control must offer for a ConnectionPointCookie to connect a sink to it.
		public interface ISinkSource
		{
			void Advise(object sink);
			void Unadvise(object sink);
		}

		public AxHost(string clsid)
		{
			m_clsid = new Guid(clsid);
		}

		public new virtual bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		// The designer's About verb that would call it is not rebuilt.
		protected void SetAboutBoxDelegate(AboutBoxDelegate d)
		{
		}

		protected bool PropsValid()
		{
			return m_ocx != null;
		}

		public object GetOcx()
		{
			return m_ocx;
		}

		protected virtual void AttachInterfaces()
		{
		}

		protected virtual void CreateSink()
		{
		}

		protected virtual void DetachSink()
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException ex)
				{
					types = ex.Types;
				}
				foreach (Type type in types)
				{
					if (m_ocx == null && type != null && typeof(Control).IsAssignableFrom(type)
						&& type.IsDefined(typeof(GuidAttribute), false) && type.GUID == m_clsid)
					{
						m_ocx = (Control)Activator.CreateInstance(type);
					}
				}
			}
			if (m_ocx == null)
			{
				throw new COMException("Class not registered: {" + m_clsid + "}.");
			}
			AttachInterfaces();
			CreateSink();
			m_ocx.Dock = DockStyle.Fill;
			Controls.Add(m_ocx);
		}

		// The control's window goes first, so that its Destroy event still reaches the sink. While the
		// handle is only recreated, the control and its text stay.
		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (m_ocx != null && !RecreatingHandle)
			{
				m_ocx.Dispose();
				m_ocx = null;
			}
			DetachSink();
			base.OnHandleDestroyed(e);
		}

		public static object GetIFontFromFont(Font font)
		{
			// A font not in points is sized by SizeInPoints in this stub, unlike WinForms, which
			// throws ArgumentException.
			return font == null ? null : new FontDisp(font);
		}

		public static Font GetFontFromIFont(object font)
		{
			stdole.IFontDisp fontDisp = font as stdole.IFontDisp;
			if (fontDisp == null)
			{
				return null;
			}
			FontStyle style = (fontDisp.Bold ? FontStyle.Bold : FontStyle.Regular)
				| (fontDisp.Italic ? FontStyle.Italic : FontStyle.Regular)
				| (fontDisp.Underline ? FontStyle.Underline : FontStyle.Regular)
				| (fontDisp.Strikethrough ? FontStyle.Strikeout : FontStyle.Regular);
			return new Font(fontDisp.Name, (float)fontDisp.Size, style, GraphicsUnit.Point);
		}

		public static Color GetColorFromOleColor(uint oleColor)
		{
			return ColorTranslator.FromOle((int)oleColor);
		}

		// An OLE font object: what GetIFontFromFont hands to the control.
		private class FontDisp : stdole.IFontDisp
		{
			public FontDisp(Font font)
			{
				Name = font.Name;
				Size = (decimal)font.SizeInPoints;
				Bold = font.Bold;
				Italic = font.Italic;
				Underline = font.Underline;
				Strikethrough = font.Strikeout;
				Weight = (short)(font.Bold ? 700 : 400);
				Charset = font.GdiCharSet;
			}

			public string Name { get; set; }
			public decimal Size { get; set; }
			public bool Bold { get; set; }
			public bool Italic { get; set; }
			public bool Underline { get; set; }
			public bool Strikethrough { get; set; }
			public short Weight { get; set; }
			public short Charset { get; set; }
		}
	}
}
