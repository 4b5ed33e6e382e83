// Stand-in for the voice service SDK (real-time voice rooms): there is no audio device and no voice server here.
using System;

namespace GVoiceSDK
{
    /// <summary>
    /// The voice engine: joins and quits rooms; the mic and speaker switches are accepted and change
    /// nothing (no device). A join is reported on the next Poll(). With no server, this engine is the only member of
    /// every room it joins (member id 1), no other member ever speaks, and the mic level is 0.
    /// </summary>
    public class VoiceEngine
    {
        private const int Success = 0;
        private const int MemberId = 1;

        private string m_JoiningRoom = string.Empty;

        /// <summary>Raised by Poll() when a join completes: (room name, member id).</summary>
        public event Action<string, int> OnJoinRoomComplete;

        /// <summary>Raised by Poll() when a member starts or stops talking: (member id, state). No server here, so never.</summary>
        public event Action<int, int> OnMemberVoice { add { } remove { } }

        public int Init(string openId)
        {
            return Success;
        }

        public int JoinRoom(string roomName)
        {
            m_JoiningRoom = roomName;
            return Success;
        }

        public int QuitRoom(string roomName)
        {
            if (m_JoiningRoom == roomName)
            {
                m_JoiningRoom = string.Empty;
            }
            return Success;
        }

        public int OpenMic()
        {
            return Success;
        }

        public int CloseMic()
        {
            return Success;
        }

        public int OpenSpeaker()
        {
            return Success;
        }

        public int CloseSpeaker()
        {
            return Success;
        }

        /// <summary>No device: nothing is heard.</summary>
        public int GetMicLevel()
        {
            return 0;
        }

        public void Poll()
        {
            if (m_JoiningRoom.Length == 0)
            {
                return;
            }
            string room = m_JoiningRoom;
            m_JoiningRoom = string.Empty;
            if (OnJoinRoomComplete != null)
            {
                OnJoinRoomComplete(room, MemberId);
            }
        }
    }
}
