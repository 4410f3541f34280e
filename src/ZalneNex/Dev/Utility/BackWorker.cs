using System.ComponentModel;

namespace ZalneNex.Dev.Utility
{
    /// <summary>
    /// 在后台线程执行 eWorker，参数是构造时给的 args；结果（bool）在 m_worker 的 RunWorkerCompleted 里是 e.Result。
    /// </summary>
    public class BackWorker
    {
        public delegate bool WorkerHandler(object sender, params object[] args);

        public event WorkerHandler eWorker;

        public BackgroundWorker m_worker;

        private object[] m_args;

        public BackWorker()
            : this(new object[0])
        {
        }

        public BackWorker(object[] args)
        {
            m_args = args;
            m_worker = new BackgroundWorker();
            m_worker.DoWork += OnDoWork;
        }

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            WorkerHandler handler = eWorker;
            e.Result = handler != null && handler(this, m_args);
        }

        /// <summary>开始执行；上一次还没结束时不再开始</summary>
        public void Start()
        {
            if (!m_worker.IsBusy)
                m_worker.RunWorkerAsync();
        }
    }
}
