/*
 * Declares saving bytes under a file name, which returns a string, and opening a file.
 */
using System.Threading.Tasks;

namespace DraraRel.Interfaces
{
    public interface ISaveOpenFiles
    {
        Task<string> SaveFile(string filename, byte[] bytes);
        void OpenFile(string filepath, string filename);
    }
}
