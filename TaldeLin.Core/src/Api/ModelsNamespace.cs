// ChatApi imports TaldeLin.Core.Models; it holds no type yet, and this declaration makes it exist.
namespace TaldeLin.Core.Models { }
