namespace Jalmedor.TaskComponents
{
    using System.Diagnostics.CodeAnalysis;
    using JalteZa.Core;
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;
    using JalteZa.Framework;
	using JalteZa.Framework.Dispatchers;
}
