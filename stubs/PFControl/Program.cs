// Stand-in for PFControl's HTTP API on http://localhost:18387/ (PFControl is not on this machine).
// GET /<button> prints "button <button>" and answers "pressed <button>".
using System;
using System.Net;
using System.Text;

namespace PFControl
{
    internal class Program
    {
        private static void Main()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:18387/");
            listener.Start();
            Console.WriteLine("PFControl stand-in listening on http://localhost:18387/");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string button = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
                Console.WriteLine("button " + button);

                byte[] answer = Encoding.UTF8.GetBytes("pressed " + button);
                context.Response.ContentType = "text/plain";
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
