/*
 * Identifies a damage subject by its type plus a 64-bit id; DamageDistributor resolves it to an
 * actor through the owner, and ToString prints "Type [Id]".
 */
using System;

namespace TheHoldCommon.Damage
{
    [ProtoBuf.ProtoContract]
    public struct DamageSubject
    {
        //posible types of subject
        [ProtoBuf.ProtoMember(1)]
        public EDamageSubjectType SubjectType;
        //selftype id
        [ProtoBuf.ProtoMember(2)]
        public Int64 Id;

        public DamageSubject(EDamageSubjectType subjectType, Int64 id)
        {
            SubjectType = subjectType;
            Id = id;
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", SubjectType, Id);
        }
    }
}
