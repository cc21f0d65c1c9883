using System.Windows;

namespace IdeaConnectionLink
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// An empty window; App creates it and closes it without showing it.
		/// </summary>
		public MainWindow()
		{
			InitializeComponent();


		}
		
	}
}
