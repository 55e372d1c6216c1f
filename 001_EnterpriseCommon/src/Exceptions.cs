using Enterprise.Common.Resources.Strings;
using Enterprise.Common.Diagnostics;
