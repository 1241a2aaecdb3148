using mshtml;
using System;
using System.Configuration;
using System.Windows;
using System.Windows.Navigation;
using System.Threading;

namespace WidgetQuote
{
    public partial class MainWindow : Window
    {
        HTMLDocument dom = null;
        Timer timer;

        public MainWindow()
        {
            InitializeComponent();
            WB.Navigate(ConfigurationManager.AppSettings["QuotePage"]);
        }

        private void TimerCall(object state)
        {
            IHTMLElement bidv = dom.getElementById("lw_vwap_bid");
            // A missing element leaves the label with its last text.
            if (bidv != null)
            {
                // Each label update is queued through the Dispatcher of the UI thread, which owns the labels.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                            new ThreadStart(() => { txbid.Content = "BID: " + bidv.innerText; }));
            }

            IHTMLElement askv = dom.getElementById("lw_vwap_ask");
            if (askv != null)
            {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                            new ThreadStart(() => { txask.Content = "ASK: " + askv.innerText; }));

            }

            IHTMLElement spreadv = dom.getElementById("lw_vwap_spread");

            if (spreadv != null)
            {
                this.Dispatcher.BeginInvoke (System.Windows.Threading.DispatcherPriority.Normal,
                        new ThreadStart (() => { txspread.Content = "SPREAD: " + spreadv.innerText; }));

            }
        }

        private void WB_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Each completed navigation replaces the document that TimerCall reads.
            dom = (HTMLDocument)WB.Document;

            // The first read comes 1000 ms after the load, then every 200 ms, which is five reads
            // a second. The ticks come on a pool thread, so each one is handed to the UI thread,
            // which owns the COM document that TimerCall reads. A later load replaces the timer.
            if (timer != null)
            {
                timer.Dispose();
            }
            timer = new Timer (state => this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                            new TimerCallback(TimerCall), state), null, 1000, 200);
        }

        private void Window_Closed(object sender, EventArgs e)
        {

            // The timer is null if the window closes before any page loads.
            if (timer != null)
            {
                timer.Dispose();
            }
        }
    }
}
