using Enterprise.Common.Configuration;

namespace Enterprise.Common.Time
{
}
