/*
 * Holds state shared by the GL helpers: a process-wide mutex that GlContext locks, integer copies
 * of OpenGL error and clamp enum values, and CheckError. The drawing code calls CheckError after
 * GL calls to report any pending error on the console.
 */
using System;
using System.Threading;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
namespace OpenFW.GlUtil
{
	class Globals
	{
		/// <summary>
		/// GlContext locks on this object with the lock statement, which uses its monitor rather
		/// than the Mutex wait handle.
		/// </summary>
		internal static Mutex mutex = new Mutex();
		/// <summary>
		/// CheckError casts these values to ErrorCode to compare them with what GL.GetError
		/// returns.
		/// </summary>
		public static int GL_NO_ERROR = 0;
		public static int GL_INVALID_ENUM = 0x0500;
		public static int GL_INVALID_VALUE = 0x0501;
		public static int GL_INVALID_OPERATION = 0x0502;
		public static int GL_STACK_OVERFLOW = 0x0503;
		public static int GL_STACK_UNDERFLOW = 0x0504;
		public static int GL_OUT_OF_MEMORY = 0x0505;
		public static int GL_INVALID_FRAMEBUFFER_OPERATION = 0x0506;
		public static int GL_CONTEXT_LOST = 0x0507;
		public static int GL_TABLE_TOO_LARGE = 0x8031;
		public static int GL_CLAMP_TO_EDGE_EXT = 0x812F;
		public static int GL_CLAMP_TO_EDGE_SGIS = 0x812F;

		public Globals()
		{
		}
		/// <summary>
		/// Reads one error with GL.GetError, which also clears that flag, so each call reports what
		/// failed since the previous check. Any further queued errors wait for the next check.
		/// Nothing is thrown; the message goes to the console. Codes not listed print as Unknown
		/// error with No description.
		/// </summary>
		internal static void CheckError(String className, String methodName, String callName)
		{
			var errEnum = GL.GetError();
			if (errEnum == ErrorCode.NoError) return;
			String ename = "Unknown error";
			String reason = "No description";

			if (errEnum == (ErrorCode)GL_INVALID_ENUM)
			{
				ename = "GL_INVALID_ENUM";
				reason = "An unacceptable value has been specified for an enumerated argument.";
			}
			else if (errEnum == (ErrorCode)GL_INVALID_VALUE)
			{
				ename = "GL_INVALID_VALUE";
				reason = "A numeric argument is out of range.";
			}
			else if (errEnum == (ErrorCode)GL_INVALID_OPERATION)
			{
				ename = "GL_INVALID_OPERATION";
				reason = "The specified operation is not allowed in the current state.";
			}
			else if (errEnum == (ErrorCode)GL_STACK_OVERFLOW)
			{
				ename = "GL_STACK_OVERFLOW";
				reason = "This command would cause a stack overflow.";
			}
			else if (errEnum == (ErrorCode)GL_STACK_UNDERFLOW)
			{
				ename = "GL_STACK_UNDERFLOW";
				reason = "This command would cause a stack underflow.";
			}
			else if (errEnum == (ErrorCode)GL_OUT_OF_MEMORY)
			{
				ename = "GL_OUT_OF_MEMORY";
				reason = "There is not enough memory left to execute the command.";
			}
			else if (errEnum == (ErrorCode)GL_INVALID_FRAMEBUFFER_OPERATION)
			{
				ename = "GL_INVALID_FRAMEBUFFER_OPERATION";
				reason = "The object bound to FRAMEBUFFER_BINDING is not 'framebuffer complete'.";
			}
			else if (errEnum == (ErrorCode)GL_CONTEXT_LOST)
			{
				ename = "GL_CONTEXT_LOST";
				reason = "The context has been lost, due to a graphics card reset.";
			}
			else if (errEnum == (ErrorCode)GL_TABLE_TOO_LARGE)
			{
				ename = "GL_TABLE_TOO_LARGE";
				reason = "The exceeds the size limit. This is part of the (Architecture Review Board) ARB_imaging extension.";
			}

			System.Console.WriteLine("An internal OpenGL call failed in class '" + className + "' method '" + methodName + "' call '" + callName + "'. Error '" + ename + "' description: " + reason);
		}
	}
}
