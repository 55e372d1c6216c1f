using Enterprise.Common.Configuration;
using Enterprise.Common.Logging;
using Enterprise.Common.Text;

namespace Enterprise.Common.Updater
{
}
