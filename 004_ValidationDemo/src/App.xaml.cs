using System.Windows;

namespace ValidationDemo {
    public partial class App : Application {
    }
}
