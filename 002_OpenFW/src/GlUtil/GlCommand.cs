namespace OpenFW.GlUtil
{
    /// <summary>
    /// A recorded OpenGL call. suppressErrorCheck is true between GL.Begin and GL.End, where
    /// glGetError must not be called.
    /// </summary>
    public interface GlCommand
    {
        void Play(bool suppressErrorCheck);
    }
}
