using System;
using System.Runtime.InteropServices;

[assembly: Guid("68266ba1-79de-4e40-8d59-e1a4f4a51431")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("mmpSkinmanager.Tests")]
